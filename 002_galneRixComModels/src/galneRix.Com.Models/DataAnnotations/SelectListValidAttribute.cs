/*
 * Accepts a property only when it holds a non-null sequence of Select2DTO with at least one
 * element.
 */
using galneRix.Com.Models.DTO.Com;
using System.Collections.Generic;
using System.Linq;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// selectlistvalid
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class SelectListValidAttribute : System.ComponentModel.DataAnnotations.ValidationAttribute
    {
        public SelectListValidAttribute() { }

        public override bool IsValid(object value)
        {
            // The cast runs before the null check. Null casts to null, but a value that is not an
            // IEnumerable<Select2DTO> throws InvalidCastException. An empty list fails because Any
            // returns false.
            IEnumerable<Select2DTO> s2del = (IEnumerable<Select2DTO>)value;

            if (value == null)
            {
                return false;
            }

            if (s2del.Any())
            {
                return true;
            }

            return false;
        }
    }
}
