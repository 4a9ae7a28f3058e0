/*
 * Requires a decimal property to be above zero and no greater than another decimal property of the
 * same object, which is read by reflection at validation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione di campo decimal più grande di zero e minore o uguale ad altro campo
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DecimalBetweenZeroAndOtherPropertyAttribute : ValidationAttribute
    {
        public string OtherProperty { get; private set; }

        /// <summary>
        /// DecimalBetweenZeroAndOtherPropertyAttribute
        /// </summary>
        public DecimalBetweenZeroAndOtherPropertyAttribute(string otherProperty)
        {
            OtherProperty = otherProperty;
        }

        /// <summary>
        /// IsValid
        /// </summary>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The other property is looked up on the runtime type of the object being validated.
            PropertyInfo otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);
            if (otherPropertyInfo == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, OtherProperty));

            object otherValue = otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);
                        
            // This value and the other property are both unboxed as non-nullable decimals, so if
            // either holds null the casts throw instead of returning a result.
            decimal decimalValue = (decimal)value;
            // With the other value at 100, the values 0.01 and 100 pass, while 0 and 100.01 fail.
            if (decimalValue <= 0 || decimalValue > (decimal)otherValue)
                return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
            return ValidationResult.Success;
        }
    }
}
