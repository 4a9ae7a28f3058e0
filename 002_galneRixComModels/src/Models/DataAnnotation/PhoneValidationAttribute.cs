/*
 * Validates a phone-number field together with a telephone string, an international-prefix object
 * and a flag that says whether a number is required; all three are read by reflection from the
 * same object. When both numbers are empty, the check fails if the prefix has no Id or if the flag
 * is set. When the value is not empty, it fails if its characters form an ascending run such as
 * 1234. Each rule reassigns the same result, so the last rule that applies decides the message.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione numero di telefono fisso
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PhoneValidationAttribute : ValidationAttribute
    {
        /// <summary>
        /// These hold property names, which are resolved on the validated object's type each time
        /// IsValid runs.
        /// </summary>
        public string InternationalPrefixProperty { get; private set; }
        public string TelephoneProperty { get; private set; }
        public string ValidationRequiredProperty { get; private set; }

        /// <summary>
        /// PhoneValidationAttribute
        /// </summary>
        public PhoneValidationAttribute(string internationalPrefixProperty, string telephoneProperty, string validationRequiredProperty) 
        {
            InternationalPrefixProperty = internationalPrefixProperty;
            TelephoneProperty = telephoneProperty;
            ValidationRequiredProperty = validationRequiredProperty;
        }

        /// <summary>
        /// IsValid
        /// </summary>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            PropertyInfo internationalPrefixPropertyInfo = validationContext.ObjectType.GetProperty(InternationalPrefixProperty);
            if (internationalPrefixPropertyInfo == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, InternationalPrefixProperty));
            
            PropertyInfo telephonePropertyInfo = validationContext.ObjectType.GetProperty(TelephoneProperty);
            if (telephonePropertyInfo == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, TelephoneProperty));
            
            PropertyInfo validationRequiredPropertyInfo = validationContext.ObjectType.GetProperty(ValidationRequiredProperty);
            if (validationRequiredPropertyInfo == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, ValidationRequiredProperty));
                       
            // The prefix is dereferenced for its Id below, so the prefix property must hold an
            // instance; the flag is unboxed as a bool and likewise cannot be null.
            Select2DTO internationalPrefix = (Select2DTO) internationalPrefixPropertyInfo.GetValue(validationContext.ObjectInstance, null);
            string telephone = (string) telephonePropertyInfo.GetValue(validationContext.ObjectInstance, null);
            string intValue = (string) value;
            bool isValidationRequired = (bool) validationRequiredPropertyInfo.GetValue(validationContext.ObjectInstance, null);

            ValidationResult isValid = ValidationResult.Success;
            if (string.IsNullOrEmpty(telephone) && string.IsNullOrEmpty(intValue) && string.IsNullOrEmpty(internationalPrefix.Id))
                isValid = new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
            // This rule overlaps the previous one with the same outcome. Both need the value to be
            // empty, so neither can apply at the same time as the sequence rule below.
            if (string.IsNullOrEmpty(telephone) && string.IsNullOrEmpty(intValue) && isValidationRequired)
                isValid = new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
            if (!string.IsNullOrEmpty(intValue))
            {
                if (IsNumericSequence(intValue))
                    isValid = new ValidationResult("Il numero non può essere una sequenza numerica", new[] { validationContext.MemberName });
            }
            return isValid;
        }

        /// <summary>
        /// IsNumericSequence
        /// </summary>
        private static bool IsNumericSequence(string input)
        {
            // A single character never counts as a sequence; the caller already excludes empty
            // strings.
            if (input.Length < 2)
                return false;

            char[] characters = input.ToCharArray();
            for (int i = 1; i < characters.Length; i++)
            {
                // Each character must be exactly one char code above the previous one: 1234 and
                // 6789 match and 1235 does not. 890 fails because 0 does not follow 9, while
                // letters such as abc also match.
                if (characters[i] != characters[i - 1] + 1)
                    return false;
            }
            return true;
        }
    }
}
