/*
 * Passes only for a non-null enumerable that has at least one element; null, or a value that is
 * not an IEnumerable, fails.
 */
using System;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione customizzata di lista che contenga almeno 1 elemento.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class EnsureOneElementValidationAttribute : ValidationAttribute
    {
        /// <summary>
        /// IsValid
        /// </summary>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (value is IEnumerable list)
            {
                // Cast<object> lets any non-generic enumerable be tested, so a non-empty string
                // also passes.
                if (list.Cast<object>().Any())
                {
                    return ValidationResult.Success;
                }
            }
          
            // The result carries no member names; a custom ErrorMessage is used when one is set.
            return new ValidationResult(ErrorMessage ?? "La lista deve contenere almeno un elemento.");
        }
    }
}
