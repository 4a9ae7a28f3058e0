/*
 * Custom DataAnnotations attributes that make a property required, or check it against a pattern
 * or a date, depending on the values of other properties on the same object. Each attribute stores
 * property names and expected values from its constructor. At validation time it looks those names
 * up on validationContext.ObjectType and returns a ValidationResult as soon as a name is not
 * found. It then reads the current values from validationContext.ObjectInstance and decides
 * whether its condition applies. If it does, it runs RequiredAttribute's own check or its own
 * null, empty, pattern or date checks; if not, it returns success (null, which is what
 * ValidationResult.Success is).
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.Enums.Com;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validates the value against one of two regular expressions, picking PatternEE when the other
    /// property holds ServiceTypeEnum.EE and PatternGas in every other case.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property, AllowMultiple = false)]
    public class RegularExpressionPodNumberIfAttribute : ValidationAttribute
    {
        /// <summary>
        /// The timeout starts at 2000 ms and can be changed through a named argument on the
        /// attribute usage.
        /// </summary>
        public RegularExpressionPodNumberIfAttribute(string otherProperty, string patternGas
            , string patternEE)
        {
            OtherProperty = otherProperty;
            PatternGas = patternGas;
            PatternEE = patternEE;
            MatchTimeoutInMilliseconds = 2000;
        }

        /// <summary>
        /// A value of -1 builds the Regex with no timeout. Any other value becomes the Regex match
        /// timeout, so a Match call that runs longer throws RegexMatchTimeoutException out of
        /// IsValid.
        /// </summary>
        public int MatchTimeoutInMilliseconds { get; set; }
        public string PatternGas { get; }
        public string PatternEE { get; set; }
        public string OtherProperty { get; private set; }

        /// <summary>
        /// Holds the Regex built by the most recent SetupRegexEE or SetupRegexGas call, and is
        /// overwritten on every validation and every error-message format.
        /// </summary>
        private Regex Regex
        {
            get;
            set;
        }


        /// <summary>
        /// A null or empty value is always an error in either branch, so this attribute also acts
        /// as a required check.
        /// </summary>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            PropertyInfo otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);

            if (otherPropertyInfo == null)
            {
                return new ValidationResult(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}."
                    , validationContext.ObjectType, OtherProperty));
            }

            object otherPropertyValue = otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);

            // The static Equals compares a boxed enum only with the same enum type and value. A
            // null other property, or one of another type such as a plain int, therefore takes the
            // Gas branch.
            if (
               Equals(
                    ERPEnums.ServiceTypeEnum.EE,
                    otherPropertyValue
                )               
            )
            {
                Regex regex = SetupRegexEE();

                // Convert.ToString turns null into an empty string, so a null value is caught by
                // the empty check below.
                string toValidate = Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);

                if (string.IsNullOrEmpty(toValidate))
                {
                    return new ValidationResult(FormatErrorMessageEE(validationContext.DisplayName), new[] { validationContext.MemberName });
                }

                Match match = regex.Match(toValidate);
                // Only a match of the whole string counts. For example, the pattern \d+ against
                // "12ab" matches "12" at index 0 with length 2, which is not 4, so the value
                // fails.
                if (match.Success && match.Index == 0 && match.Length == toValidate.Length)
                {
                    return ValidationResult.Success;
                }
                else
                {
                    return new ValidationResult(FormatErrorMessageEE(validationContext.DisplayName), new[] { validationContext.MemberName });
                }
            }
            else
            {
                Regex regex = SetupRegexGas();

                string toValidate = Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);

                if (string.IsNullOrEmpty(toValidate))
                {
                    return new ValidationResult(FormatErrorMessageGas(validationContext.DisplayName), new[] { validationContext.MemberName });
                }

                Match match = regex.Match(toValidate);
                if (match.Success && match.Index == 0 && match.Length == toValidate.Length)
                {
                    return ValidationResult.Success;
                }
                else
                {
                    return new ValidationResult(FormatErrorMessageGas(validationContext.DisplayName), new[] { validationContext.MemberName });
                }
            }
        }

        /// <summary>
        /// Formats ErrorMessageString with {0} as the display name and {1} as PatternEE. It calls
        /// SetupRegexEE first, so formatting throws the same InvalidOperationException when
        /// PatternEE is null or empty.
        /// </summary>
        public string FormatErrorMessageEE(string name)
        {
            SetupRegexEE();

            return string.Format(System.Globalization.CultureInfo.CurrentCulture, this.ErrorMessageString, name, PatternEE);
        }

        /// <summary>
        /// Throws when PatternEE is null or empty. Otherwise it builds a new Regex on each call,
        /// stores it in Regex and returns it.
        /// </summary>
        private Regex SetupRegexEE()
        {
            if (string.IsNullOrEmpty(PatternEE))
            {
                throw new InvalidOperationException("Nessuna RegularExpression indicata");
            }

            return this.Regex = this.MatchTimeoutInMilliseconds == -1 ?
                new Regex(PatternEE)
                : new Regex(PatternEE, RegexOptions.None, TimeSpan.FromMilliseconds(this.MatchTimeoutInMilliseconds));
        }

        /// <summary>
        /// Same as FormatErrorMessageEE, with {1} as PatternGas and the empty-pattern check done by
        /// SetupRegexGas.
        /// </summary>
        public string FormatErrorMessageGas(string name)
        {
            SetupRegexGas();

            return string.Format(System.Globalization.CultureInfo.CurrentCulture, this.ErrorMessageString, name, PatternGas);
        }

        private Regex SetupRegexGas()
        {
            if (string.IsNullOrEmpty(PatternGas))
            {
                throw new InvalidOperationException("Nessuna RegularExpression indicata");
            }

            return this.Regex = this.MatchTimeoutInMilliseconds == -1 ?
                new Regex(PatternGas)
                : new Regex(PatternGas, RegexOptions.None, TimeSpan.FromMilliseconds(this.MatchTimeoutInMilliseconds));
        }
    }

    /// <summary>
    /// Makes the property required only when another property equals a given value, or differs from
    /// it when IsInverted is set.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RequiredIfAttribute : RequiredAttribute
    {
        public bool IsInverted { get; set; }
        public string OtherProperty { get; private set; }
        public object OtherPropertyValue { get; private set; }

        public RequiredIfAttribute(string otherProperty, object otherPropertyValue)
        {
            OtherProperty = otherProperty;
            OtherPropertyValue = otherPropertyValue;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            PropertyInfo otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);

            if (otherPropertyInfo == null)
            {
                return new ValidationResult(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}."
                    , validationContext.ObjectType, OtherProperty));
            }

            object otherPropertyValue = otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);

            // The static Equals treats two nulls as equal. With IsInverted false, the rule applies
            // when the values match; with IsInverted true, it applies when they differ.
            if ((!IsInverted && Equals(otherPropertyValue, OtherPropertyValue))
                || (IsInverted && !Equals(otherPropertyValue, OtherPropertyValue))
            )
            {
                // RequiredAttribute's check fails on null and, unless AllowEmptyStrings is set, on
                // empty or whitespace strings.
                return base.IsValid(value, validationContext);
            }

            // Null is ValidationResult.Success, so the property is not required here.
            return null;
        }
    }

    /// <summary>
    /// Like RequiredIf, but the condition compares a list of properties with a list of expected
    /// values, position by position.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RequiredListIfAttribute : RequiredAttribute
    {
        public bool IsInverted { get; set; }
        public List<string> OtherProperties { get; private set; }
        public List<object> OtherPropertiesValue { get; private set; }

        public RequiredListIfAttribute(string[] otherProperties, object[] otherPropertiesValue)
        {
            // Both arrays are copied in constructor order, and that order is the one the
            // comparison below relies on.
            OtherProperties = otherProperties.ToList();
            OtherPropertiesValue = otherPropertiesValue.ToList();
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            List<PropertyInfo> otherPropertiesInfo = new();
            // All names are resolved before any value is read, so a single missing property fails
            // validation without evaluating the condition.
            foreach (string otherProperty in OtherProperties)
            {
                PropertyInfo otherPropertyInfo = validationContext.ObjectType.GetProperty(otherProperty);

                if (otherPropertyInfo == null)
                {
                    return new ValidationResult(
                        string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}."
                        , validationContext.ObjectType, otherProperty));
                }

                otherPropertiesInfo.Add(otherPropertyInfo);
            }

            List<object> otherPropertiesValue = new();
            foreach (PropertyInfo otherPropertyInfo in otherPropertiesInfo)
            {

                object otherPropertyValue = otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);
                otherPropertiesValue.Add(otherPropertyValue);
            }

            // SequenceEqual needs the same count and element-wise equality in order. For example,
            // properties ["A","B"] with values [1, true] match only when A is a boxed int 1 and B
            // is true; a long 1 would not match the int.
            if ((!IsInverted && otherPropertiesValue.SequenceEqual(OtherPropertiesValue))
                || (IsInverted && !otherPropertiesValue.SequenceEqual(OtherPropertiesValue))
            )
            {
                return base.IsValid(value, validationContext);
            }

            return null;
        }
    }

    /// <summary>
    /// Makes the property required depending on the Id of a Select2DTO held by another property,
    /// compared with the string form of an expected value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RequiredFromSelectIfAttribute : RequiredAttribute
    {
        public bool IsInverted { get; set; }
        public string OtherProperty { get; private set; }
        public object OtherPropertyValue { get; private set; }

        public RequiredFromSelectIfAttribute(string otherProperty, object otherPropertyValue)
        {
            OtherProperty = otherProperty;
            OtherPropertyValue = otherPropertyValue;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            PropertyInfo otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);

            if (otherPropertyInfo == null)
            {
                return new ValidationResult(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}."
                    , validationContext.ObjectType, OtherProperty));
            }

            // The other property must hold a Select2DTO or null; any other type throws
            // InvalidCastException.
            Select2DTO otherPropertyValue = (Select2DTO)otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);

            // The expected value is turned into a string before comparing, so an expected 3
            // matches an Id of "3". A null Select2DTO gives a null Id, which never equals the
            // non-null string.
            if ((!IsInverted && Equals(otherPropertyValue?.Id, OtherPropertyValue.ToString()))
                || (IsInverted && !Equals(otherPropertyValue?.Id, OtherPropertyValue.ToString()))
            )
            {
                return base.IsValid(value, validationContext);
            }

            return null;
        }
    }

    /// <summary>
    /// Combines a Select2DTO Id test on SelectProperty with a list comparison of OtherProperties
    /// against OtherPropertiesValue, and uses both flags to decide when the property is required.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RequiredListFromSelectIfAttribute : RequiredAttribute
    {
        public bool IsInverted { get; set; }
        public bool IsSelectInverted { get; set; }
        public string SelectProperty { get; private set; }
        public object SelectValue { get; private set; }
        public List<string> OtherProperties { get; private set; }
        public List<object> OtherPropertiesValue { get; private set; }

        public RequiredListFromSelectIfAttribute(string selectProperty, object seletValue, string[] otherProperties, object[] otherPropertiesValue)
        {
            SelectProperty = selectProperty;
            SelectValue = seletValue;
            OtherProperties = otherProperties.ToList();
            OtherPropertiesValue = otherPropertiesValue.ToList();
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The select property and every listed property are resolved before any value is read,
            // and the first missing name is reported.
            PropertyInfo selectPropertyInfo = validationContext.ObjectType.GetProperty(SelectProperty);

            if (selectPropertyInfo == null)
            {
                return new ValidationResult(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}."
                    , validationContext.ObjectType, SelectProperty));
            }

            List<PropertyInfo> otherPropertiesInfo = new();
            foreach (string otherProperty in OtherProperties)
            {
                PropertyInfo otherPropertyInfo = validationContext.ObjectType.GetProperty(otherProperty);

                if (otherPropertyInfo == null)
                {
                    return new ValidationResult(
                        string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}."
                        , validationContext.ObjectType, otherProperty));
                }

                otherPropertiesInfo.Add(otherPropertyInfo);
            }

            // Throws InvalidCastException if the select property does not hold a Select2DTO or
            // null.
            Select2DTO selectPropertyValue = (Select2DTO)selectPropertyInfo.GetValue(validationContext.ObjectInstance, null);

            List<object> otherPropertiesValue = new();
            foreach (PropertyInfo otherPropertyInfo in otherPropertiesInfo)
            {

                object otherPropertyValue = otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);
                otherPropertiesValue.Add(otherPropertyValue);
            }

            // The four cases reduce to two conditions. The list must match exactly when IsInverted
            // is false and must not match when it is true. The Id must equal SelectValue when the
            // two flags are equal, and must differ when they are not. IsInverted therefore flips
            // both tests, while IsSelectInverted flips only the select test.
            if (
                ( // 1
                    !IsInverted
                    && IsSelectInverted
                    && !Equals(selectPropertyValue?.Id, SelectValue.ToString())
                    && otherPropertiesValue.SequenceEqual(OtherPropertiesValue)
                )
                || ( // 2
                    !IsInverted
                    && !IsSelectInverted
                    && Equals(selectPropertyValue?.Id, SelectValue.ToString())
                    && otherPropertiesValue.SequenceEqual(OtherPropertiesValue)
                )
                || ( // 3
                    IsInverted
                    && IsSelectInverted
                    && Equals(selectPropertyValue?.Id, SelectValue.ToString())
                    && !otherPropertiesValue.SequenceEqual(OtherPropertiesValue)
                )
                || ( // 4
                    IsInverted
                    && !IsSelectInverted
                    && !Equals(selectPropertyValue?.Id, SelectValue.ToString())
                    && !otherPropertiesValue.SequenceEqual(OtherPropertiesValue)
                )
            )
            {
                return base.IsValid(value, validationContext);
            }

            return null;
        }
    }

    /// <summary>
    /// Requires a Swift code when the IBAN property is filled and does not begin with "IT".
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class SwiftCodeRequiredIfAttribute : RequiredAttribute
    {
        public string IbanProperty { get; private set; }

        public SwiftCodeRequiredIfAttribute(string ibanProperty)
        {
            IbanProperty = ibanProperty;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            PropertyInfo ibanPropertyInfo = validationContext.ObjectType.GetProperty(IbanProperty);

            if (ibanPropertyInfo == null)
            {
                return new ValidationResult(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}."
                    , validationContext.ObjectType, IbanProperty));
            }

            // The IBAN property must be a string or null; any other type throws
            // InvalidCastException.
            string shouldNotStartWith = (string)ibanPropertyInfo.GetValue(validationContext.ObjectInstance, null);

            var result = ValidationResult.Success;
            // The validated value must also be a string or null for this cast.
            string? valuesent = (string?)value;
            

            // Controllo se il valore di Iban comincia con 'IT' e se SwiftCode è valorizzato
            if (string.IsNullOrEmpty(shouldNotStartWith))
            {
                // Without an IBAN, no Swift code is needed.
                return result = ValidationResult.Success;
            }

            // For example, an IBAN "DE89..." with a blank Swift code fails, while an IBAN
            // "IT60..." passes whatever the Swift code is. RequiredAttribute's own check is never
            // called here.
            if (!shouldNotStartWith.StartsWith("IT") && string.IsNullOrWhiteSpace(valuesent))
            {
                return result = new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });

            }

            return result;
        }
    }

    /// <summary>
    /// Makes the property non-null when every listed property matches its expected value at the
    /// same index, using a type-specific rule for each value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RequiredIfAllPropertiesAreTrueAttribute : ValidationAttribute
    {
        public List<string> OtherProperties { get; private set; }
        public List<object> OtherPropertiesValue { get; private set; }

        public RequiredIfAllPropertiesAreTrueAttribute(string[] otherProperties, object[] otherPropertiesValue)
        {
            OtherProperties = otherProperties.ToList();
            OtherPropertiesValue = otherPropertiesValue.ToList();
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            List<PropertyInfo> otherPropertiesInfo = new();
            foreach (string otherProperty in OtherProperties)
            {
                PropertyInfo otherPropertyInfo = validationContext.ObjectType.GetProperty(otherProperty);

                if (otherPropertyInfo == null)
                {
                    return new ValidationResult(
                        string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}."
                        , validationContext.ObjectType, otherProperty));
                }

                otherPropertiesInfo.Add(otherPropertyInfo);
            }

            bool othersAreTrue = true;

            // Entries are paired by index. OtherPropertiesValue must have at least as many entries
            // as OtherProperties, or ElementAt throws. An empty property list leaves othersAreTrue
            // set, so the value is always required.
            for (int i = 0; i < otherPropertiesInfo.Count(); i++)
            {
                object otherPropertyValue = otherPropertiesInfo.ElementAt(i).GetValue(validationContext.ObjectInstance, null);

                if (otherPropertyValue is bool)
                {
                    // For a bool property, the expected entry at the same index must be a boolean,
                    // because it is unboxed directly.
                    if ((bool)otherPropertyValue == (bool)OtherPropertiesValue.ElementAt(i))
                    {
                        continue;
                    }
                    else
                    {
                        othersAreTrue = false;
                        break;
                    }
                }
                else if (otherPropertyValue is string)
                {
                    // For a string property, the expected entry must be a string array, and any of
                    // its elements can match. For example, Kind = "Y" matches a string array
                    // holding "X" and "Y".
                    if (((string[])OtherPropertiesValue.ElementAt(i)).Contains((string)otherPropertyValue))
                    {
                        continue;
                    }
                    else
                    {
                        othersAreTrue = false;
                        break;
                    }
                }
                else if (otherPropertyValue?.ToString() != OtherPropertiesValue.ElementAt(i)?.ToString())
                {
                    // Any other value, including a null string property, is compared by ToString,
                    // and two nulls count as equal. A null string property therefore fails against
                    // a string-array entry, whose ToString is the array type name.
                    othersAreTrue = false;
                    break;
                }
            }

            if (othersAreTrue)
            {
                // Only null fails here; an empty string passes, unlike with RequiredAttribute.
                if (value == null)
                {
                    return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                }

                return ValidationResult.Success;
            }

            return ValidationResult.Success;

        }
    }

    /// <summary>
    /// Requires the property, except for GAS services, whenever another property's value is one of
    /// a list of strings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RequiredIfServiceEETypeWithOtherPropertiesAsOrAttribute : ValidationAttribute
    {
        public string OtherProperty { get; private set; }
        public List<string> OtherPropertiesValue { get; private set; }
        public string ServiceTypeProperty { get; private set; }

        public RequiredIfServiceEETypeWithOtherPropertiesAsOrAttribute(string otherProperty, string[] otherPropertiesValue, string serviceTypeProperty)
        {
            OtherProperty = otherProperty;
            OtherPropertiesValue = otherPropertiesValue.ToList();
            ServiceTypeProperty = serviceTypeProperty;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            PropertyInfo otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);

            if (otherPropertyInfo == null)
            {
                return new ValidationResult(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}."
                    , validationContext.ObjectType, OtherProperty));
            }

            PropertyInfo serviceTypePropertyInfo = validationContext.ObjectType.GetProperty(ServiceTypeProperty);

            if (serviceTypePropertyInfo == null)
            {
                return new ValidationResult(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}."
                    , validationContext.ObjectType, ServiceTypeProperty));
            }

            // The service type property must hold a ServiceTypeEnum; a null value makes this
            // unboxing throw.
            ERPEnums.ServiceTypeEnum serviceType = (ERPEnums.ServiceTypeEnum)serviceTypePropertyInfo.GetValue(validationContext.ObjectInstance, null);
            // Only GAS skips the rule; EE and any other enum value go on to the list check.
            if (serviceType == ERPEnums.ServiceTypeEnum.GAS)
            {
                return ValidationResult.Success;
            }

            object otherPropertyValue = otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);

            // The list holds strings, so only a string value with the same content can match; a
            // value of any other type never does.
            if (OtherPropertiesValue.Contains(otherPropertyValue))
            {
                if (value == null)
                {
                    return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                }

                // A Select2DTO counts as missing when its Id is null or empty. Any other non-null
                // value passes.
                if (value is Select2DTO)
                {
                    Select2DTO val = (Select2DTO)value;

                    if (val.Id == string.Empty || val.Id == null)
                    {
                        return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                    }
                }

                return ValidationResult.Success;

            }

            return ValidationResult.Success;

        }
    }

    /// <summary>
    /// Requires a start date that is today or later, but only when the temporary-use flag is not
    /// false, the service is not GAS, and another property's value is in a list of strings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class SeasonalityDateStartAttribute : ValidationAttribute
    {
        public string OtherProperty { get; private set; }
        public List<string> OtherPropertiesValue { get; private set; }
        public string ServiceTypeProperty { get; private set; }
        public string IsEnergyUseTemporaryProperty { get; private set; }

        public SeasonalityDateStartAttribute(string otherProperty, string[] otherPropertiesValue, string serviceTypeProperty, string isEnergyUseTemporaryProperty)
        {
            OtherProperty = otherProperty;
            OtherPropertiesValue = otherPropertiesValue.ToList();
            ServiceTypeProperty = serviceTypeProperty;
            IsEnergyUseTemporaryProperty = isEnergyUseTemporaryProperty;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            PropertyInfo otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);

            if (otherPropertyInfo == null)
            {
                return new ValidationResult(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}."
                    , validationContext.ObjectType, OtherProperty));
            }

            PropertyInfo serviceTypePropertyInfo = validationContext.ObjectType.GetProperty(ServiceTypeProperty);

            if (serviceTypePropertyInfo == null)
            {
                return new ValidationResult(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}."
                    , validationContext.ObjectType, ServiceTypeProperty));
            }

            PropertyInfo isEnergyUseTemporaryPropertyInfo = validationContext.ObjectType.GetProperty(IsEnergyUseTemporaryProperty);

            if (isEnergyUseTemporaryPropertyInfo == null)
            {
                return new ValidationResult(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}."
                    , validationContext.ObjectType, IsEnergyUseTemporaryProperty));
            }

            object isEnergyUseTemporaryPropertyValue = isEnergyUseTemporaryPropertyInfo.GetValue(validationContext.ObjectInstance, null);
            // Only a boxed false skips the rule; a null or true flag goes on to the other checks.
            if (Equals(false, isEnergyUseTemporaryPropertyValue))
            {
                return ValidationResult.Success;
            }

            ERPEnums.ServiceTypeEnum serviceType = (ERPEnums.ServiceTypeEnum)serviceTypePropertyInfo.GetValue(validationContext.ObjectInstance, null);
            // As with the other EE rule, GAS skips the check and every other service type
            // continues.
            if (serviceType == ERPEnums.ServiceTypeEnum.GAS)
            {
                return ValidationResult.Success;
            }

            object otherPropertyValue = otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);

            // The list is matched by string content, as in
            // RequiredIfServiceEETypeWithOtherPropertiesAsOr.
            if (OtherPropertiesValue.Contains(otherPropertyValue))
            {
                if (value == null)
                {
                    return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                }

                // A Select2DTO with an Id does not return here, so it reaches the DateTime cast
                // below, which needs a DateTime value.
                if (value is Select2DTO)
                {
                    Select2DTO val = (Select2DTO)value;

                    if (val.Id == string.Empty || val.Id == null)
                    {
                        return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                    }
                }

                if (value != null)
                {
                    // Throws InvalidCastException for any non-null value that is not a DateTime.
                    DateTime val = (DateTime)value;

                    // Only the date parts are compared, against the local DateTime.Today. A value
                    // later today passes, and any value dated yesterday fails.
                    if (val.Date >= DateTime.Today.Date)
                    {
                        return ValidationResult.Success;
                    }
                    else
                    {
                        return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                    }
                }

                return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });

            }

            return ValidationResult.Success;


        }
    }
}
