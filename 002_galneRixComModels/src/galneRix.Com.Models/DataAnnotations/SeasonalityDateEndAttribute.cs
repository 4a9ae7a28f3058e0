/*
 * Checks a date property against a start date, but only in a narrow case chosen through four
 * sibling properties read by reflection. Each sibling name is resolved in turn, and a missing one
 * returns an error. The check passes at once when the IsEnergyUseTemporaryProperty flag is false
 * or the service type is GAS. Otherwise, if another property's value is in the configured list,
 * the decorated value must be present and later than the start-date property's value. Because
 * lookups run in order, the start-date name is only resolved after the flag is found not to be
 * false.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.Enums.Com;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Required if another property also contains a certain 
    /// value
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class SeasonalityDateEndAttribute : ValidationAttribute
    {
        #region Properties

        public string OtherProperty { get; private set; }
        public List<string> OtherPropertiesValue { get; private set; }

        public string ServiceTypeProperty { get; private set; }

        public string IsEnergyUseTemporaryProperty { get; private set; }

        public string StartDateProperty { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// All five arguments are property names except otherPropertiesValue, which lists the
        /// values that activate the check. A null array throws during ToList.
        /// </summary>
        public SeasonalityDateEndAttribute(string otherProperty, string[] otherPropertiesValue, string serviceTypeProperty, string isEnergyUseTemporaryProperty, string startDateProperty)
        {
            this.OtherProperty = otherProperty;
            this.OtherPropertiesValue = otherPropertiesValue.ToList();
            this.ServiceTypeProperty = serviceTypeProperty;
            this.IsEnergyUseTemporaryProperty = isEnergyUseTemporaryProperty;
            this.StartDateProperty = startDateProperty;
        }

        #endregion

        #region Overrides

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            System.Reflection.PropertyInfo otherProperty = validationContext.ObjectType.GetProperty(this.OtherProperty);

            if (otherProperty == null)
            {
                return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                                          "Nessuna proprietà trovata con nome {0}.",
                                                          validationContext.ObjectType,
                                                          this.OtherProperty));
            }

            System.Reflection.PropertyInfo serviceTypeProperty = validationContext.ObjectType.GetProperty(this.ServiceTypeProperty);

            if (serviceTypeProperty == null)
            {
                return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                                          "Nessuna proprietà trovata con nome {0}.",
                                                          validationContext.ObjectType,
                                                          this.ServiceTypeProperty));
            }

            System.Reflection.PropertyInfo isEnergyUseTemporaryProperty = validationContext.ObjectType.GetProperty(this.IsEnergyUseTemporaryProperty);

            if (isEnergyUseTemporaryProperty == null)
            {
                return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                                          "Nessuna proprietà trovata con nome {0}.",
                                                          validationContext.ObjectType,
                                                          this.IsEnergyUseTemporaryProperty));
            }

            object isEnergyUseTemporaryPropertyUnknownType = isEnergyUseTemporaryProperty.GetValue(validationContext.ObjectInstance, null);

            // Only a boxed false skips the check; true, null or a non-bool value goes on to the
            // date rules.
            if (Equals(false, isEnergyUseTemporaryPropertyUnknownType))
            {
                return ValidationResult.Success;
            }

            System.Reflection.PropertyInfo startDateProperty = validationContext.ObjectType.GetProperty(this.StartDateProperty);

            if (startDateProperty == null)
            {
                return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                                          "Nessuna proprietà trovata con nome {0}.",
                                                          validationContext.ObjectType,
                                                          this.OtherProperty));
            }

            // The unboxing cast requires the service-type property to hold a ServiceTypeEnum. GAS
            // passes without any date being examined.
            if ((Models.Enums.Com.ERPEnums.ServiceTypeEnum)serviceTypeProperty.GetValue(validationContext.ObjectInstance, null) == Models.Enums.Com.ERPEnums.ServiceTypeEnum.GAS)
            {
                return ValidationResult.Success;
            }

            // Membership uses object equality, so the other property must hold a string equal to a
            // listed entry. Any other value lets the field pass unchecked.
            if (this.OtherPropertiesValue.Contains(otherProperty.GetValue(validationContext.ObjectInstance, null)))
            {
                if (value == null)
                {
                    return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                }

                // This branch applies only when the decorated value is a Select2DTO, which fails
                // here if its Id is empty or null.
                if (value is Select2DTO select2DTO)
                {
                    if (select2DTO.Id == string.Empty || select2DTO.Id == null)
                    {
                        return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                    }
                }

                // Reads the property named by StartDateProperty; a null date stays null.
                var dateEnd = (DateTime?)startDateProperty.GetValue(validationContext.ObjectInstance, null);

                if (value != null)
                {
                    // The decorated value must be a DateTime at this point, because the cast
                    // unboxes it.
                    var dateStart = (DateTime)value;

                    // A comparison against a null nullable DateTime is false, so a missing start
                    // date fails. For example, a value one day after the start passes, while the
                    // same day or any earlier day fails.
                    if (dateStart > dateEnd)
                    {
                        return ValidationResult.Success;
                    }
                    else
                    {
                        return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                    }
                }
                else
                {
                    return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                }
            }

            return ValidationResult.Success;
        }

        #endregion
    }
}
