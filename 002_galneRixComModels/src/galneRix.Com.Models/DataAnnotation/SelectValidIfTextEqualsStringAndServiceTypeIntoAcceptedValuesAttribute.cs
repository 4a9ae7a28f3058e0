/*
 * Validates a Select2DTO property conditionally by reading two sibling properties of the object
 * under validation through reflection. The rule applies only when the string in the property named
 * by ServiceRequestType is in ServiceRequestTypeAcceptedValues and the Select2DTO in OtherProperty
 * has Text "segnalatore", ignoring letter case. Then the validated Select2DTO must be non-null
 * with a non-blank Id. Any other combination passes, while an unknown property name fails.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Reflection;

#nullable enable
namespace galneRix.Com.Models.DataAnnotation
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class SelectValidIfTextEqualsStringAndServiceTypeIntoAcceptedValuesAttribute : ValidationAttribute
    {
        /// <summary>
        /// Proprietà in cui viene visualizzato il servizio per cui stiamo facendo la chiamata.
        /// </summary>
        public string OtherProperty { get; private set; }

        public string ValueToCheck { get; private set; }

        /// <summary>
        /// Proprietà in cui viene visualizzato il tipo di richiesta per il quale stiamo facendo la chiamata.
        /// </summary>
        public string ServiceRequestType { get; set; }

        /// <summary>
        /// Lista dei tipi di richiesta per cui viene applicata la validazione.
        /// </summary>
        public List<string> ServiceRequestTypeAcceptedValues { get; set; }

        public SelectValidIfTextEqualsStringAndServiceTypeIntoAcceptedValuesAttribute(string otherProperty, string valueToCheck, string serviceRequestType, string[] serviceRequestTypeAcceptedValues)
        {
            OtherProperty = otherProperty;
            ValueToCheck = valueToCheck;
            ServiceRequestType = serviceRequestType;
            ServiceRequestTypeAcceptedValues = serviceRequestTypeAcceptedValues.ToList();
        }

        /// <summary>
        /// Both property lookups run before any early success, so a wrong OtherProperty or
        /// ServiceRequestType name fails validation even for objects whose request type is not
        /// accepted.
        /// </summary>
        protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
        {
            PropertyInfo? otherProperty = validationContext.ObjectType.GetProperty(OtherProperty);
            if (otherProperty == null)
            {
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, OtherProperty));
            }

            object? objectValue = otherProperty.GetValue(validationContext.ObjectInstance, null);

            PropertyInfo? serviceRequestTypeProperty = validationContext.ObjectType.GetProperty(ServiceRequestType);
            if (serviceRequestTypeProperty == null)
            {
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, ServiceRequestType));
            }

            // This property must hold a string or null, or the cast throws; a null value passes
            // unless the accepted list itself contains null.
            string? serviceRequestTypeValue = (string?)serviceRequestTypeProperty.GetValue(validationContext.ObjectInstance, null);

            if (!ServiceRequestTypeAcceptedValues.Contains(serviceRequestTypeValue))
            {
                return ValidationResult.Success;
            }

            // OtherProperty must hold a Select2DTO or null, or the cast throws; null or a null
            // Text skips the rule.
            Select2DTO? otherPropertyValue = (Select2DTO?)objectValue;
            if (otherPropertyValue?.Text != null && otherPropertyValue.Text.ToLower() == "segnalatore")
            {
                Select2DTO? currentValue = (Select2DTO?)value;
                // Example: with an accepted request type and Text "Segnalatore", an Id of "   "
                // fails, and the error is tied to the validated member's name.
                if (currentValue == null || string.IsNullOrWhiteSpace(currentValue.Id))
                {
                    return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                }
                return ValidationResult.Success;
            }

            return ValidationResult.Success;
        }
    }
}
