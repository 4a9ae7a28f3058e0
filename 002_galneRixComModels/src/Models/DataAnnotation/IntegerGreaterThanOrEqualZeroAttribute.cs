using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione di campo integer più grande o uguale a zero
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class IntegerGreaterThanOrEqualZeroAttribute : ValidationAttribute
    {
        /// <summary>
        /// IntegerGreaterThanOrEqualZeroAttribute
        /// </summary>
        public IntegerGreaterThanOrEqualZeroAttribute() {}

        /// <summary>
        /// IsValid
        /// </summary>
        public override bool IsValid(object value)
        {
            int intValue = (int)value;
            if (intValue < 0)
                return false;
            return true;
        }
    }
}
