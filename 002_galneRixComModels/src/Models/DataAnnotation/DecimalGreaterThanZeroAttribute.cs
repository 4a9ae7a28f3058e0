using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione di campo decimal più grande di zero
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DecimalGreaterThanZeroAttribute : ValidationAttribute
    {
        /// <summary>
        /// DecimalGreaterThanZeroAttribute
        /// </summary>
        public DecimalGreaterThanZeroAttribute() {}

        /// <summary>
        /// IsValid
        /// </summary>
        public override bool IsValid(object value)
        {
            decimal decimalValue = (decimal)value;
            if (decimalValue <= 0.0M)
                return false;
            return true;
        }
    }
}
