using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione di campo integer se è maggiore di 2000 quindi anno
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class IsYearAttribute : ValidationAttribute
    {
        /// <summary>
        /// IsYearAttribute
        /// </summary>
        public IsYearAttribute() { }

        /// <summary>
        /// IsValid
        /// </summary>
        public override bool IsValid(object value)
        {
            int intValue = (int)value;
            if (intValue > 2000)
                return true;
            return false;
        }
    }
}
