/*
 * Makes a select property required only when another property of the same object, itself a
 * Select2DTO, holds a given id. IsValid looks up the other property by name through reflection on
 * the validated object's type and compares its Id, as a string, with the configured value. When
 * the condition holds, or fails with IsInverted set, a null selection or one with a blank Id is
 * rejected.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Required if another property also contains a certain 
    /// value
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class SelectValidFromSelectIfAttribute : ValidationAttribute
    {
        #region Properties

        /// <summary>
        /// When true, the requirement applies whenever the other property's Id differs from
        /// OtherPropertyValue, not when it matches.
        /// </summary>
        public bool IsInverted { get; set; }
        public string OtherProperty { get; private set; }
        public object OtherPropertyValue { get; private set; }

        #endregion

        #region Constructor

        public SelectValidFromSelectIfAttribute(string otherProperty, object otherPropertyValue)
        {
            this.OtherProperty = otherProperty;
            this.OtherPropertyValue = otherPropertyValue;
        }

        #endregion

        #region Overrides

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            System.Reflection.PropertyInfo otherProperty = validationContext.ObjectType.GetProperty(this.OtherProperty);

            // An unknown property name produces a failure result rather than an exception.
            if (otherProperty == null)
            {
                return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                                          "Nessuna proprietà trovata con nome {0}.",
                                                          validationContext.ObjectType,
                                                          this.OtherProperty));
            }

            // The other property must be a Select2DTO or null, or this cast throws; a null value
            // gives a null Id, which never equals the configured string.
            Select2DTO otherPropertyValue = (Select2DTO)otherProperty.GetValue(validationContext.ObjectInstance, null);


            var result = ValidationResult.Success;

            // Both sides are compared as strings, so a configured value of 3 matches an Id of "3";
            // OtherPropertyValue must not be null because ToString is called on it.
            if ((!IsInverted && Equals(otherPropertyValue?.Id, this.OtherPropertyValue.ToString()))
                || (IsInverted && !Equals(otherPropertyValue?.Id, this.OtherPropertyValue.ToString())))
            {
                var select2 = (Select2DTO)value;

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
