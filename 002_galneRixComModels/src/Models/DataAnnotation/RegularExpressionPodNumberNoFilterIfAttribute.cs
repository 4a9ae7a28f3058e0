using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using galneRix.Com.Models.Enums.Com;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// RegularExpressionPodNumberNoFilterIfAttribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter, AllowMultiple = false)]
    public class RegularExpressionPodNumberNoFilterIfAttribute : ValidationAttribute
    {
        /// <summary>
        /// Timeout in milliseconds when matching a value against this regular expression
        /// </summary>
        public int MatchTimeoutInMilliseconds { get; set; }
        /// <summary>
        /// Name of a property on the validated object; when it holds true, the pattern check is
        /// skipped entirely.
        /// </summary>
        public string PodNumberHiddenProperty { get; set; }
        /// <summary>
        /// Gets the regular expression pattern to use for gas.
        /// </summary>
        public string PatternGas { get; }

        /// <summary>
        /// PatternEE
        /// </summary>
        public string PatternEE { get; set; }

        /// <summary>
        /// Gets the property name to use when checking the factor.
        /// </summary>
        public string OtherProperty { get; private set; }
      
        /// <summary>
        /// Gets the <see cref="Regex"/> instance constructed.
        /// </summary>
        private Regex Regex { get; set; }

        /// <summary>
        /// RegularExpressionPodNumberNoFilterIfAttribute
        /// </summary>
        public RegularExpressionPodNumberNoFilterIfAttribute(string otherProperty, string podNumberHiddenProperty, string patternGas, string patternEE)
        {
            // Property names are resolved by reflection only at validation time, so a wrong name
            // surfaces as an error result then, not here.
            OtherProperty = otherProperty;
            PodNumberHiddenProperty = podNumberHiddenProperty;
            PatternGas = patternGas;
            PatternEE = patternEE;
            // Default of 2000 ms bounds each match; -1 builds the regex without a timeout.
            MatchTimeoutInMilliseconds = 2000;
        }

        /// <summary>
        /// IsValid
        /// </summary>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // Both referenced properties are looked up before any check, so a missing name yields
            // an error result even when the value itself would pass.
            PropertyInfo otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);
            if (otherPropertyInfo == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, OtherProperty));

            object otherValue = otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);
            
            PropertyInfo podNumberHiddenPropertyInfo = validationContext.ObjectType.GetProperty(PodNumberHiddenProperty);
            if (podNumberHiddenPropertyInfo == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, PodNumberHiddenProperty));

            object podNumberHiddenValue = podNumberHiddenPropertyInfo.GetValue(validationContext.ObjectInstance, null);

            ValidationResult isValid;
            // Only a boxed bool true skips validation; false, null or any other type falls through
            // to the pattern checks.
            if (object.Equals(true, podNumberHiddenValue))
            {
                isValid = ValidationResult.Success;
                return isValid;
            }
            // The EE pattern applies only when the other property equals ServiceTypeEnum.EE; any
            // other value, including null, uses the gas pattern.
            if (object.Equals(ERPEnums.ServiceTypeEnum.EE, otherValue))
            {
                Regex regex = SetupRegexEE();

                // convert the value to a string, but be sure to use the correct culture
                string stringValue = Convert.ToString(value, CultureInfo.CurrentCulture);

                // empty strings are not valid
                if (string.IsNullOrEmpty(stringValue))
                {
                    isValid = new ValidationResult(FormatErrorMessageEE(validationContext.DisplayName), new[] { validationContext.MemberName });
                }
                else
                {
                    // Index 0 plus full length requires the whole string to match, e.g. pattern
                    // \d+ on "12a" finds "12" of length 2, not 3, so it fails.
                    Match m = regex.Match(stringValue);
                    // We are looking for an exact match, not just a search hit. This matches what
                    // POSIX does
                    if ((m.Success) && (m.Index == 0) && (m.Length == stringValue.Length))
                    {
                        isValid = ValidationResult.Success;
                    }
                    else
                    {
                        isValid = new ValidationResult(FormatErrorMessageEE(validationContext.DisplayName), new[] { validationContext.MemberName });
                    }
                }
            }
            else
            {
                Regex regex = SetupRegexGas();

                // convert the value to a string, but be sure to use the correct culture
                string stringValue = Convert.ToString(value, CultureInfo.CurrentCulture);

                // empty strings are not valid
                if (string.IsNullOrEmpty(stringValue))
                {
                    isValid = new ValidationResult(FormatErrorMessageGas(validationContext.DisplayName), new[] { validationContext.MemberName });
                }
                else
                {
                    // Same exact-match rule as the EE branch, against the gas pattern.
                    Match m = regex.Match(stringValue);
                    // We are looking for an exact match, not just a search hit. This matches what
                    // POSIX does
                    if ((m.Success) && (m.Index == 0) && (m.Length == stringValue.Length))
                    {
                        isValid = ValidationResult.Success;
                    }
                    else
                    {
                        isValid = new ValidationResult(FormatErrorMessageGas(validationContext.DisplayName), new[] { validationContext.MemberName });
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// FormatErrorMessageEE
        /// </summary>
        public string FormatErrorMessageEE(string name)
        {
            // Building the regex here makes an empty EE pattern throw InvalidOperationException
            // before any message is formatted.
            SetupRegexEE();
            // ErrorMessageString receives the display name as {0} and the pattern as {1}.
            return string.Format(CultureInfo.CurrentCulture, ErrorMessageString, name, PatternEE);
        }

        /// <summary>
        /// setupRegex
        /// </summary>
        private Regex SetupRegexEE()
        {
            if (string.IsNullOrEmpty(PatternEE))
                throw new InvalidOperationException("Nessuna RegularExpression indicata");

            // A new Regex is built on every call and stored in the Regex property, replacing
            // whichever pattern was stored before.
            return Regex = MatchTimeoutInMilliseconds == -1 ? new Regex(PatternEE) : new Regex(PatternEE, RegexOptions.None, TimeSpan.FromMilliseconds(MatchTimeoutInMilliseconds));
        }
        /// <summary>
        /// FormatErrorMessageGas
        /// </summary>
        public string FormatErrorMessageGas(string name)
        {
            SetupRegexGas();
            return string.Format(CultureInfo.CurrentCulture, ErrorMessageString, name, PatternGas);
        }

        /// <summary>
        /// setupRegex
        /// </summary>
        private Regex SetupRegexGas()
        {
            if (string.IsNullOrEmpty(PatternGas))
                throw new InvalidOperationException("Nessuna RegularExpression indicata");

            return Regex = MatchTimeoutInMilliseconds == -1 ? new Regex(PatternGas) : new Regex(PatternGas, RegexOptions.None, TimeSpan.FromMilliseconds(MatchTimeoutInMilliseconds));
        }
       
    }
}
