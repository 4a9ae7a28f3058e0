using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione di campo decimal diverso da zero
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DecimalGreaterThanOrLessThanZeroAttribute : ValidationAttribute
    {
        /// <summary>
        /// DecimalGreaterThanOrLessThanZeroAttribute
        /// </summary>
        public DecimalGreaterThanOrLessThanZeroAttribute() {}

        /// <summary>
        /// IsValid
        /// </summary>
        public override bool IsValid(object value)
        {
            decimal decimalValue = (decimal)value;
            if ((decimalValue < 0.0M) || (decimalValue > 0.0M))
                return true;
            return false;
        }
    }
}
