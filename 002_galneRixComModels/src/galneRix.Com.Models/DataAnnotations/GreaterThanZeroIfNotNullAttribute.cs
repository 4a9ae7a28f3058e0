/*
 * Checks a single property: null passes, and any other value must be a decimal above zero. Every
 * failure produces an error tied to the property's member name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Valid if the value is null or greater than zero
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class GreaterThanZeroIfNotNullAttribute : ValidationAttribute
    {
        #region Overrides

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (value is null)
            {
                return ValidationResult.Success;
            }

            // Only a boxed decimal can pass. For example, 0.5m succeeds, while 0m or -1m fails,
            // and an int 5 fails too because it is not a decimal.
            if (value is decimal @decimal)
            {
                if (@decimal > 0)
                {
                    return ValidationResult.Success;
                }
            }

            return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
        }

        #endregion
    }
}
