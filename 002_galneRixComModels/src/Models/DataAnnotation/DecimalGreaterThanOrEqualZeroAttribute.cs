using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione di campo decimal più grande o uguale a zero
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DecimalGreaterThanOrEqualZeroAttribute : ValidationAttribute
    {
        /// <summary>
        /// DecimalGreaterThanOrEqualZeroAttribute
        /// </summary>
        public DecimalGreaterThanOrEqualZeroAttribute() {}

        /// <summary>
        /// IsValid
        /// </summary>
        public override bool IsValid(object value)
        {
            decimal decimalValue = (decimal)value;
            if (decimalValue < 0.0M)
                return false;
            return true;
        }
    }
}
