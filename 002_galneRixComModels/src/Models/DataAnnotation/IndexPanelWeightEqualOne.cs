/*
 * Requires the annotated decimal and three other decimal properties of the same object to add up
 * to exactly 1. The three other properties are named in the constructor and read by reflection.
 * Their names are resolved in order, and the first one that cannot be found ends the check with an
 * error result. Otherwise the four values are summed and compared with no tolerance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione del campo che sia la somma dei pesi sia pari a 1.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class IndexPanelWeightEqualOne : ValidationAttribute
    {
        /// <summary>
        /// These are property names, not values, for three of the weights; the annotated property
        /// supplies the fourth.
        /// </summary>
        public string Weight1 { get; private set; }
        public string Weight2 { get; private set; }
        public string Weight3 { get; private set; }

        /// <summary>
        /// IndexPanelWeightEqualOne
        /// </summary>
        public IndexPanelWeightEqualOne(string weight1, string weight2, string weight3)
        {
            Weight1 = weight1;
            Weight2 = weight2;
            Weight3 = weight3;
        }

        /// <summary>
        /// IsValid
        /// </summary>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            PropertyInfo weight1Info = validationContext.ObjectType.GetProperty(Weight1);
            if (weight1Info == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, Weight1));
            PropertyInfo weight2Info = validationContext.ObjectType.GetProperty(Weight2);
            if (weight2Info == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, Weight2));
            PropertyInfo weight3Info = validationContext.ObjectType.GetProperty(Weight3);
            if (weight3Info == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, Weight3));
                        
            // Each weight is unboxed as a non-nullable decimal, so all four properties must hold a
            // decimal value or the cast throws.
            decimal weight1 = (decimal)weight1Info.GetValue(validationContext.ObjectInstance, null);
            decimal weight2 = (decimal)weight2Info.GetValue(validationContext.ObjectInstance, null);
            decimal weight3 = (decimal)weight3Info.GetValue(validationContext.ObjectInstance, null);
            decimal weight4 = (decimal)value;
            ValidationResult isValid = ValidationResult.Success;

            // The sum must equal 1 exactly: 0.25 + 0.25 + 0.3 + 0.2 passes, while 0.333 + 0.333 +
            // 0.333 + 0 gives 0.999 and fails. Trailing zeros do not matter, because 1.00 equals
            // 1.0.
            if ((weight1 + weight2 + weight3 + weight4) != 1.0M)
                isValid = new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
            return isValid;
        }
    }
}
