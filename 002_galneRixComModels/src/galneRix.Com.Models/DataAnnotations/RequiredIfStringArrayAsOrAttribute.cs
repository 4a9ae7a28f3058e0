/*
 * Makes a property conditionally required, depending on whether another property's value, read by
 * reflection, is in a configured list of strings. IsInverted flips the condition, so the
 * requirement applies when the value is not in the list. When the field is required, null fails, a
 * Select2DTO with an empty or null Id fails, and an empty string fails; every other value passes.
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
    public class RequiredIfStringArrayAsOrAttribute : ValidationAttribute
    {
        #region Properties

        public string OtherProperty { get; private set; }
        public List<string> OtherPropertiesValue { get; private set; }
        /// <summary>
        /// Set by name where the attribute is applied. It defaults to false, which means the
        /// requirement applies when the other value is in the list.
        /// </summary>
        public bool IsInverted { get; set; }

        #endregion

        #region Constructor

        public RequiredIfStringArrayAsOrAttribute(string otherProperty, string[] otherPropertiesValue)
        {
            this.OtherProperty = otherProperty;
            this.OtherPropertiesValue = otherPropertiesValue.ToList();
        }

        #endregion

        #region Overrides

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            System.Reflection.PropertyInfo otherProperty = validationContext.ObjectType.GetProperty(this.OtherProperty);

            if (otherProperty == null)
            {
                return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                                          "Nessuna proprietà trovata con nome {0}.",
                                                          validationContext.ObjectType,
                                                          this.OtherProperty));
            }

            // Membership uses object equality, so only a string value can match. For example, with
            // list {"X"}, an other value of "X" makes the field required when not inverted, and
            // "Y" makes it required only when inverted.
            if (((!IsInverted && this.OtherPropertiesValue.Contains(otherProperty.GetValue(validationContext.ObjectInstance, null))) ||
                 (IsInverted && !this.OtherPropertiesValue.Contains(otherProperty.GetValue(validationContext.ObjectInstance, null)))))
            {
                if (value == null)
                {
                    return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                }

                if (value is Select2DTO select2DTO)
                {
                    if (select2DTO.Id == string.Empty || select2DTO.Id == null)
                    {
                        return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                    }
                }

                // Only the exact empty string counts as missing here; whitespace such as " "
                // passes.
                if (value is string stringArray)
                {
                    if (stringArray == string.Empty || stringArray == null)
                    {
                        return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                    }
                }

                return ValidationResult.Success;
            }

            return ValidationResult.Success;
        }

        #endregion
    }
}
