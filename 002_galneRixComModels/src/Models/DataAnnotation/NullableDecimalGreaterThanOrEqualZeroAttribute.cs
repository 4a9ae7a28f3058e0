using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione di campo decimal nullable più grande o uguale a zero
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class NullableDecimalGreaterThanOrEqualZeroAttribute : ValidationAttribute
    {
        /// <summary>
        /// NullableDecimalGreaterThanOrEqualZeroAttribute
        /// </summary>
        public NullableDecimalGreaterThanOrEqualZeroAttribute() {}

        /// <summary>
        /// IsValid
        /// </summary>
        public override bool IsValid(object value)
        {
            decimal? decimalValue = (decimal?)value;
            if (decimalValue.HasValue && (decimalValue.Value < 0.0M))
                return false;
            return true;
        }
    }
}
