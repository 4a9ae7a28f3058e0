/*
 * Requires a nullable decimal property to be at least as large as another decimal property of the
 * same object, which is read by reflection. When either value is null the check is skipped and
 * success is returned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione di un campo decimal più grande o uguale a un altro decimal
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DecimalGreaterOrEqualThanAnotherDecimalAttribute : ValidationAttribute
    {
        public string OtherProperty { get; private set; }

        /// <summary>
        /// DecimalGreaterOrEqualThanAnotherDecimalAttribute
        /// </summary>
        public DecimalGreaterOrEqualThanAnotherDecimalAttribute(string otherProperty)
        {
            OtherProperty = otherProperty;
        }

        /// <summary>
        /// IsValid
        /// </summary>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            PropertyInfo otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);
            if (otherPropertyInfo == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, OtherProperty));

            // The cast accepts a boxed decimal or null, so the other property can be either
            // decimal or decimal?.
            decimal? otherDecimalNullable = (decimal?)otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);
            ValidationResult isValid = ValidationResult.Success;
            if (!otherDecimalNullable.HasValue)
                return isValid;

            decimal? decimalNullable = (decimal?)value;
            if (!decimalNullable.HasValue)
                return isValid;

            // Both nullables hold values at this point, so the lifted comparison below never meets
            // a null operand.
            decimal? decimalValue = decimalNullable;
            decimal? otherDecimalValue = otherDecimalNullable;
            // Decimal compares by value, not by scale: with the other value at 5.00, a value of 5
            // passes and 4.99 fails.
            if (decimalValue < otherDecimalValue)
                return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
            return isValid;
        }
    }
}
