/*
 * Checks a starting-date property by reading three sibling properties, named in the constructor,
 * through reflection on the object being validated. When the service type is Gas, the date must
 * fall on the first of a month and not before today. For any other service type, a missing
 * selection or a selection with an empty Id fails. If the selected Id matches the stored market id
 * ignoring case, any date from today on passes; otherwise the same first-of-month rule as Gas
 * applies.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.Enums.MyGate;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione data di decorrenza.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class SupposedStartingDateValidation : ValidationAttribute
    {
        /// <summary>
        /// These hold property names that are looked up on the validated type at validation time,
        /// not the values themselves.
        /// </summary>
        public string ServiceTypeProperty { get; private set; }
        public string MarketTypeSelectProperty { get; set; }
        public string MarketTypeProperty { get; private set; }

        /// <summary>
        /// SupposedStartingDateValidation
        /// </summary>
        public SupposedStartingDateValidation(string serviceTypeProperty, string marketTypeSelectProperty, string marketTypeProperty)
        {
            ServiceTypeProperty = serviceTypeProperty;
            MarketTypeProperty = marketTypeProperty;
            MarketTypeSelectProperty = marketTypeSelectProperty;
        }

        /// <summary>
        /// IsValid
        /// </summary>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            PropertyInfo serviceTypeProperty = validationContext.ObjectType.GetProperty(ServiceTypeProperty);
            if (serviceTypeProperty == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, ServiceTypeProperty));
            // A name that matches no public property returns a failed result instead of throwing.
            PropertyInfo marketTypeSelectProperty = validationContext.ObjectType.GetProperty(MarketTypeSelectProperty);
            if (marketTypeSelectProperty == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, MarketTypeSelectProperty));
            PropertyInfo marketTypeProperty = validationContext.ObjectType.GetProperty(MarketTypeProperty);
            if (marketTypeProperty == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, MarketTypeProperty));

            // The casts assume the named properties hold exactly these types; a mismatched type
            // throws here rather than failing validation.
            MyGateEnums.ServiceTypesEnum serviceType = (MyGateEnums.ServiceTypesEnum)serviceTypeProperty.GetValue(validationContext.ObjectInstance, null);
            Select2DTO marketIdSelect = (Select2DTO)marketTypeSelectProperty.GetValue(validationContext.ObjectInstance, null);
            string marketId = (string)marketTypeProperty.GetValue(validationContext.ObjectInstance, null);

            ValidationResult isValid = ValidationResult.Success;
            if (serviceType == MyGateEnums.ServiceTypesEnum.Gas)
            {
                // The value is cast only in the branches that use it, so a missing selection fails
                // before the date is read.
                DateTime startingDate = (DateTime)value;
                // Worked case, with today the 15th: the 1st of next month passes, the 20th fails
                // because Day is not 1, and the 1st of this month fails because it is before
                // today.
                if ((startingDate.Day != 1) || (startingDate.Date < DateTime.Today.Date))
                    isValid = new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
            }
            else if (marketIdSelect == null || string.IsNullOrEmpty(marketIdSelect.Id))
                isValid = new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
            else
            {
                DateTime startingDate = (DateTime)value;
                // A null stored market id skips this lenient branch and falls through to the
                // first-of-month rule.
                if (marketId != null && marketIdSelect.Id.ToLower() == marketId.ToLower())
                {
                    if (startingDate.Date < DateTime.Today.Date)
                        isValid = new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                }
                else if ((startingDate.Day != 1) || (startingDate.Date < DateTime.Today.Date))
                    isValid = new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
            }
            // Stays Success unless a branch above replaced it.
            return isValid;
        }
    }
}
