/*
 * Makes a select property required only when every listed property of the validated object holds
 * its paired expected value. IsValid first resolves all names by reflection and returns a failure
 * result at the first unknown one. It then checks the properties in order against
 * OtherPropertiesValue by index and stops at the first mismatch. Only when all of them match is a
 * null selection or a blank Id rejected.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Required if all other properties also contains certains
    /// value
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class SelectValidIfAllPropertiesAreTrueAttribute : ValidationAttribute
    {
        #region Properties

        public List<string> OtherProperties { get; private set; }
        public List<object> OtherPropertiesValue { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// The two arrays are paired by position, so otherPropertiesValue needs at least as many
        /// entries as otherProperties; a shorter list makes ElementAt throw during validation.
        /// </summary>
        public SelectValidIfAllPropertiesAreTrueAttribute(string[] otherProperties, object[] otherPropertiesValue)
        {
            this.OtherProperties = otherProperties.ToList();
            this.OtherPropertiesValue = otherPropertiesValue.ToList();
        }

        #endregion

        #region Overrides

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            List<System.Reflection.PropertyInfo> otherProperties = new List<System.Reflection.PropertyInfo>();

            foreach (string p in this.OtherProperties)
            {
                System.Reflection.PropertyInfo otherProperty = validationContext.ObjectType.GetProperty(p);

                if (otherProperty == null)
                {
                    return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                                              "Nessuna proprietà trovata con nome {0}.",
                                                              validationContext.ObjectType,
                                                              p));
                }

                otherProperties.Add(otherProperty);
            }


            // Starts true, so an empty property list counts as all matching and makes the
            // selection always required.
            bool areEquals = true;
            for (int i = 0; i < otherProperties.Count(); i++)
            {
                object otherPropertyValue = otherProperties.ElementAt(i).GetValue(validationContext.ObjectInstance, null);

                // Boolean properties are compared as bool values, so the expected value at the
                // same index must also be a bool or this cast throws.
                if (otherPropertyValue is bool)
                {
                    if ((bool)otherPropertyValue == (bool)OtherPropertiesValue.ElementAt(i))
                    {
                        // A matching bool skips the string comparison below and moves on to the
                        // next property.
                        continue;
                    }
                    else
                    {
                        areEquals = false;
                        break;
                    }
                }

                // Other values are compared through their string forms, so 5 matches "5", and two
                // nulls match because both sides become null.
                if (otherPropertyValue?.ToString() != OtherPropertiesValue.ElementAt(i)?.ToString())
                {
                    areEquals = false;
                    break;
                }
            }

            if (areEquals)
            {
                Select2DTO select2DTO = (Select2DTO)value;

                if (select2DTO == null || string.IsNullOrWhiteSpace(select2DTO.Id))
                {
                    return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                }
                else
                {
                    return ValidationResult.Success;
                }
            }

            return ValidationResult.Success;
        }

        #endregion
    }
}
