/*
 * Makes a property required only when a sibling property, read by reflection, equals a fixed value
 * given in the attribute, or differs from it when IsInverted is set. When the condition holds,
 * null is the only failing value. When it does not hold, the property is always valid, and a
 * sibling name that does not exist yields an error result.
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
    public sealed class RequiredObjectIfAttribute : RequiredAttribute
    {
        #region Properties

        public bool IsInverted { get; set; }
        public string OtherProperty { get; private set; }
        public object OtherPropertyValue { get; private set; }

        #endregion

        #region Constructor

        public RequiredObjectIfAttribute(string otherProperty, object otherPropertyValue)
        {
            this.OtherProperty = otherProperty;
            this.OtherPropertyValue = otherPropertyValue;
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

            var otherPropertyValue = otherProperty.GetValue(validationContext.ObjectInstance, null);

            var result = ValidationResult.Success;

            // Static object.Equals treats two nulls as equal and otherwise calls the value's
            // Equals, so a boxed enum or bool must match in both type and value. For example, with
            // OtherPropertyValue true, a sibling of true makes the field required; with IsInverted
            // set, a sibling of false or null does.
            if ((!IsInverted && Equals(otherPropertyValue, this.OtherPropertyValue))
                || (IsInverted && !Equals(otherPropertyValue, this.OtherPropertyValue)))
            {
                if (!(value is null))
                {
                    return result;
                }

                result = new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
            }

            return result;
        }

        #endregion
    }
}
