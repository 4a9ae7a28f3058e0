/*
 * Accepts a property only when it holds a Select2DTO whose Id is not null, empty, whitespace or
 * the literal "_blank_".
 */
using galneRix.Com.Models.DTO.Com;
using System;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// selectvalid
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class SelectValidAttribute : System.ComponentModel.DataAnnotations.ValidationAttribute
    {
        public SelectValidAttribute() { }

        public override bool IsValid(object value)
        {
            Select2DTO s2dto = (Select2DTO)value;

            // The cast requires either a Select2DTO or null. A null value fails here, and so does
            // a whitespace-only Id such as " ".
            if (s2dto == null || string.IsNullOrWhiteSpace(s2dto.Id))
            {
                return false;
            }

            if (s2dto.Id == "_blank_")
            {
                return false;
            }

            return true;
        }
    }
}
