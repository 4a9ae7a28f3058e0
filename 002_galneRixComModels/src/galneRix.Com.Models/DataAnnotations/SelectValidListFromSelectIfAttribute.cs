/*
 * Makes a select property required based on two combined conditions. One is whether a Select2DTO
 * property named SelectProperty has the chosen Id; the other is whether a list of other properties
 * hold exactly their expected values. IsValid resolves every name by reflection first and returns
 * a failure result for the first unknown one. It then reads all the values and applies one of four
 * cases, chosen by IsInverted and IsSelectInverted. When that case holds, a null selection or a
 * blank Id is rejected.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Required if another property also contains a certain 
    /// value
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class SelectValidListFromSelectIfAttribute : ValidationAttribute
    {
        #region Properties

        /// <summary>
        /// Changes both conditions: the select test becomes the reverse of what IsSelectInverted
        /// alone gives, and the list test needs at least one mismatch instead of a full match.
        /// </summary>
        public bool IsInverted { get; set; }
        /// <summary>
        /// Reverses only the select test, so that test holds when SelectProperty's Id differs from
        /// SelectValue.
        /// </summary>
        public bool IsSelectInverted { get; set; }
        public string SelectProperty { get; private set; }
        public object SelectValue { get; private set; }

        public List<string> OtherProperties { get; private set; }
        public List<object> OtherPropertiesValue { get; private set; }

        #endregion

        #region Constructor

        public SelectValidListFromSelectIfAttribute(string selectProperty, object seletValue, string[] otherProperties, object[] otherPropertiesValue)
        {
            this.SelectProperty = selectProperty;
            this.SelectValue = seletValue;
            // OtherProperties and OtherPropertiesValue are matched by position, so their order
            // must correspond.
            this.OtherProperties = otherProperties.ToList();
            this.OtherPropertiesValue = otherPropertiesValue.ToList();
        }

        #endregion

        #region Overrides

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            System.Reflection.PropertyInfo selectProperty = validationContext.ObjectType.GetProperty(this.SelectProperty);

            if (selectProperty == null)
            {
                return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                                          "Nessuna proprietà trovata con nome {0}.",
                                                          validationContext.ObjectType,
                                                          this.SelectProperty));
            }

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

            // Must be a Select2DTO or null, or this cast throws; a null value gives a null Id,
            // which never matches the string form of SelectValue.
            Select2DTO selectPropertyValue = (Select2DTO)selectProperty.GetValue(validationContext.ObjectInstance, null);
            // Values are collected in the same order as OtherProperties so that they line up by
            // position with OtherPropertiesValue.
            List<object> otherPropertiesValues = new List<object>();

            foreach (System.Reflection.PropertyInfo p in otherProperties)
            {
                var otherPropertyValue = p.GetValue(validationContext.ObjectInstance, null);

                otherPropertiesValues.Add(otherPropertyValue);
            }

            var result = ValidationResult.Success;

            // SequenceEqual needs equal lengths and compares each pair with object.Equals, so
            // types must match exactly: true matches true, but 1 does not match "1". SelectValue
            // must not be null because ToString is called on it. Example: both flags false,
            // SelectValue 2, an Id of "2" and every other value equal to its expected value, so
            // the selection becomes required.
            if ((!IsInverted && IsSelectInverted && !Equals(selectPropertyValue?.Id, this.SelectValue.ToString()) && otherPropertiesValues.SequenceEqual(this.OtherPropertiesValue))
                || (!IsInverted && !IsSelectInverted && Equals(selectPropertyValue?.Id, this.SelectValue.ToString()) && otherPropertiesValues.SequenceEqual(this.OtherPropertiesValue)) 
                || (IsInverted && IsSelectInverted && Equals(selectPropertyValue?.Id, this.SelectValue.ToString()) && !otherPropertiesValues.SequenceEqual(this.OtherPropertiesValue)) 
                || (IsInverted && !IsSelectInverted && !Equals(selectPropertyValue?.Id, this.SelectValue.ToString()) && !otherPropertiesValues.SequenceEqual(this.OtherPropertiesValue)))
            {
                var select2 = (Select2DTO)value;

                // The guarded value itself must be a Select2DTO or null, or the cast above throws.
                if (select2 == null || string.IsNullOrWhiteSpace(select2.Id))
                {
                    return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });                    
                }
            }
            
            return result;
        }

        #endregion
    }
}
