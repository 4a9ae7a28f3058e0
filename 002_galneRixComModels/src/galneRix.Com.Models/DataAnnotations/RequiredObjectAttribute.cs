/*
 * Requires a property to be non-null and checks nothing else.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Required object value
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RequiredObjectAttribute : RequiredAttribute
    {
        #region Constructor

        public RequiredObjectAttribute()
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Overriding this overload replaces RequiredAttribute's own check, so an empty string or
        /// an empty collection passes. Only null produces an error naming the member.
        /// </summary>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var result = ValidationResult.Success;

            if (!(value is null))
            {
                return result;
            }

            result = new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });

            return result;
        }

        #endregion
    }
}
