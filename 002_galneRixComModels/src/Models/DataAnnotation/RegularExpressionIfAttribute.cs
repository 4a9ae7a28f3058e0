using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// RegularExpressionIfAttribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter, AllowMultiple = false)]
    public class RegularExpressionIfAttribute : ValidationAttribute
    {
        /// <summary>
        /// Timeout in milliseconds when matching a value against this regular expression
        /// </summary>
        public int MatchTimeoutInMilliseconds { get; set; }

        /// <summary>
        /// Gets the regular expression pattern to use.
        /// </summary>
        public string Pattern { get; }

        /// <summary>
        /// Gets the property name to use when checking the factor.
        /// </summary>
        public string OtherProperty { get; private set; }
        
        /// <summary>
        /// Gets the value the other property is compared with.
        /// </summary>
        public object OtherPropertyValue { get; private set; }

        /// <summary>
        /// IsInverted
        /// </summary>
        public bool IsInverted { get; set; }

        /// <summary>
        /// Gets the <see cref="Regex"/> instance constructed.
        /// </summary>
        private Regex Regex { get; set; }

        /// <summary>
        /// RegularExpressionIfAttribute
        /// </summary>
        public RegularExpressionIfAttribute(string otherProperty, object otherPropertyValue, string pattern)
        {
            OtherProperty = otherProperty;
            OtherPropertyValue = otherPropertyValue;
            Pattern = pattern;
            MatchTimeoutInMilliseconds = 2000;
        }

        /// <summary>
        /// IsValid
        /// </summary>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            PropertyInfo otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);
            if (otherPropertyInfo == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, OtherProperty));
            
            object otherValue = otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);
            ValidationResult isValid = ValidationResult.Success;
            if ((!IsInverted && object.Equals(OtherPropertyValue, otherValue)) ||
                (IsInverted && !object.Equals(OtherPropertyValue, otherValue)))
            {
                SetupRegex();

                // convert the value to a string, but be sure to use the correct culture
                string stringValue = Convert.ToString(value, CultureInfo.CurrentCulture);

                // empty strings are not valid
                if (string.IsNullOrEmpty(stringValue))
                {
                    isValid = new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                }
                else
                {
                    Match m = Regex.Match(stringValue);
                    // We are looking for an exact match, not just a search hit. This matches what
                    // POSIX does
                    if ((m.Success) && (m.Index == 0) && (m.Length == stringValue.Length))
                    {
                        isValid = ValidationResult.Success;
                    }
                    else
                    {
                        isValid = new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Override of <see cref="ValidationAttribute.FormatErrorMessage"/>
        /// </summary>
        public override string FormatErrorMessage(string name)
        {
            SetupRegex();
            return string.Format(CultureInfo.CurrentCulture, ErrorMessageString, name, Pattern);
        }

        /// <summary>
        /// setupRegex
        /// </summary>
        private void SetupRegex()
        {
            if (Regex == null)
            {
                if (string.IsNullOrEmpty(Pattern))
                    throw new InvalidOperationException("Nessuna RegularExpression indicata");

                Regex = MatchTimeoutInMilliseconds == -1 ? new Regex(Pattern) : new Regex(Pattern, RegexOptions.None, TimeSpan.FromMilliseconds(MatchTimeoutInMilliseconds));
            }
        }
    }
}
