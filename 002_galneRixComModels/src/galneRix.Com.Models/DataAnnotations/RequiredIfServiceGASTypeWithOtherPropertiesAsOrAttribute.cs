/*
 * Makes a property conditionally required by reading two sibling properties by reflection on the
 * instance being validated. A service-type property equal to EE turns the check off. Otherwise,
 * when another property's value is one of a configured set, the decorated value must be non-null
 * and, if it is a Select2DTO, must carry a non-empty Id. A sibling name that does not exist is
 * reported as a validation result instead of being thrown.
 */
using galneRix.Com.Models.DTO.Com;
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
    public class RequiredIfServiceGASTypeWithOtherPropertiesAsOrAttribute : ValidationAttribute
    {
        #region Properties

        public string OtherProperty { get; private set; }
        public List<string> OtherPropertiesValue { get; private set; }

        public string ServiceTypeProperty { get; private set; }

        #endregion

        #region Constructor

        public RequiredIfServiceGASTypeWithOtherPropertiesAsOrAttribute(string otherProperty, string[] otherPropertiesValue, string serviceTypeProperty)
        {
            this.OtherProperty = otherProperty;
            // The array is copied into a list once, when the attribute is constructed; a null
            // array makes ToList throw here.
            this.OtherPropertiesValue = otherPropertiesValue.ToList();
            this.ServiceTypeProperty = serviceTypeProperty;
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

            // The service-type property must hold a ServiceTypeEnum value for this unboxing cast
            // to succeed. EE returns success before the other property is even read.
            if ((Models.Enums.Com.ERPEnums.ServiceTypeEnum)serviceTypeProperty.GetValue(validationContext.ObjectInstance, null) == Models.Enums.Com.ERPEnums.ServiceTypeEnum.EE)
            {
                return ValidationResult.Success;
            }

            // This LINQ Contains compares with object equality, so the other property must hold a
            // string equal to a listed entry. For example, with entries {"A","B"}, a value "B"
            // makes the field required and "C" leaves it optional.
            if (this.OtherPropertiesValue.Contains(otherProperty.GetValue(validationContext.ObjectInstance, null)))
            {
                if (value == null)
                {
                    
                    return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                }

                // An empty or null Id counts as no selection. Any other non-null value, of any
                // type, meets the requirement.
                if (value is Select2DTO select2DTO)
                {
                    if (select2DTO.Id == string.Empty || select2DTO.Id == null)
                    {
                        return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
                    }
                }

                return ValidationResult.Success;
            }

            return ValidationResult.Success;
        }

        #endregion
    }
}
