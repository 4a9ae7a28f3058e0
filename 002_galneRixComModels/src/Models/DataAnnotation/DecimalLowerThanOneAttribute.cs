using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione di campo decimal minore o uguale a uno
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DecimalLowerThanOneAttribute : ValidationAttribute
    {
        /// <summary>
        /// DecimalLowerThanOneAttribute
        /// </summary>
        public DecimalLowerThanOneAttribute() { }

        /// <summary>
        /// IsValid
        /// </summary>
        public override bool IsValid(object value)
        {
            decimal decimalValue = (decimal)value;
            if (decimalValue > 1.0M)
                return false;
            return true;
        }
    }
}
