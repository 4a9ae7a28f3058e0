using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione di campo integer se è compreso tra 1 e 12 e mese
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class IsMonthAttribute : ValidationAttribute
    {
        /// <summary>
        /// IsMonthAttribute
        /// </summary>
        public IsMonthAttribute() { }

        /// <summary>
        /// IsValid
        /// </summary>
        public override bool IsValid(object value)
        {
            int intValue = (int)value;
            if ((intValue > 0) && (intValue <= 12))
                return true;
            return false;
        }
    }
}
