using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione di campo integerNullable più grande o uguale a zero
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class NullableIntegerGreaterThanOrEqualZeroAttribute : ValidationAttribute
    {
        /// <summary>
        /// NullableIntegerGreaterThanOrEqualZeroAttribute
        /// </summary>
        public NullableIntegerGreaterThanOrEqualZeroAttribute() {}

        /// <summary>
        /// IsValid
        /// </summary>
        public override bool IsValid(object value)
        {
            // A null value is valid, so this only constrains a value when one is present.
            int? intValue = (int?)value;
            if (intValue.HasValue)
            {
                // Zero passes and only negatives fail, e.g. 0 is accepted and -1 rejected.
                if (intValue.Value < 0)
                    return false;
                return true;
            }
            return true;
        }
    }
}
