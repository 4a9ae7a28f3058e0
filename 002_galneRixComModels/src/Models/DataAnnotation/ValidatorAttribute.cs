/*
 * Provides DataAnnotations attributes that check a property's value and, in most cases, other
 * properties of the same object, located by name through reflection on
 * ValidationContext.ObjectType. The conditional "If" attributes first test a guard (another
 * property equals a configured value, or differs from it when IsInverted is set) and apply their
 * date test only when the guard holds; otherwise they return Success. The select variants read a
 * Select2DTO and compare its Id with the text form of the configured value, and the list variants
 * also require several other properties to match expected values in order. The date tests are:
 * after 1 Jan 1753, after today, at least N years ago, not before or after another date, or on a
 * given day of the month. Failures name the validated member so the error attaches to that field,
 * and a wrongly named other property becomes a validation error rather than an exception.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace galneRix.Com.Models.DataAnnotation
{
	/// <summary>
	/// Fails only when both the decorated bool and the bool named by SecondBooleanProperty are
	/// false, so at least one of the pair must be true. The overridden IsValid does not call the
	/// RequiredAttribute base check.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class TwoBooleanValidatorAttribute : RequiredAttribute
	{
		/// <summary>
		/// Secondo elemento da dover validare
		/// </summary>
		public string SecondBooleanProperty { get; private set; }

		/// <summary>
		/// AttributeValidation personalizzato per validare una proprietà bool (altrimenti si dovrebbero far diventare nullable
		/// le prop bool. 
		/// </summary>
		/// <param name="secondBooleanProperty"></param>
		public TwoBooleanValidatorAttribute(string secondBooleanProperty)
		{
			// Only the name is stored; it is resolved at validation time against the runtime type
			// being validated, so it must match a public property there.
			SecondBooleanProperty = secondBooleanProperty;   
		}

		protected override ValidationResult IsValid(object value, ValidationContext validationContext)
		{
			// GetProperty returns null when the type has no public property with that name, which
			// the next branch handles.
			var secondPropertyInfo = validationContext.ObjectType.GetProperty(SecondBooleanProperty);
			if(secondPropertyInfo == null)
			{
				// A missing property is reported as a failed validation instead of throwing, so
				// the model just shows as invalid.
				return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, SecondBooleanProperty));
			}
			// The unboxing cast needs the other property to hold a bool; a null from a bool?
			// property would throw here.
			var secondBooleanValue = (bool)secondPropertyInfo.GetValue(validationContext.ObjectInstance, null);

			ValidationResult result = ValidationResult.Success;
			// Example: true/false, false/true and true/true all pass; only false/false produces an
			// error.
			if((bool)value == false && secondBooleanValue == false)
			{
				// Listing MemberName ties the error to the decorated property; the text comes from
				// ErrorMessage through FormatErrorMessage with the display name.
				result = new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName),
				  new[] { validationContext.MemberName });
			}
			return result;
		}

		/// <summary>
		/// Indica la validazione necessaria nel caso in cui sia richiesto il consenso al trattamento dei dati personali e/o
		/// all'ottenimento di pubblicità commerciale. 
		/// </summary>
		[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
		public sealed class PrivacyPersonalDataValidationAttribute : RequiredAttribute
		{
			public PrivacyPersonalDataValidationAttribute()
			{

			}

			/// <summary>
			/// Nested inside TwoBooleanValidatorAttribute. Null passes, true passes, and only an
			/// explicit false fails, so a consent left unanswered is not rejected here, only a
			/// refusal.
			/// </summary>
			protected override ValidationResult IsValid(object value, ValidationContext validationContext)
			{
				// The cast to bool? accepts either a boxed bool or null.
				bool? byDataRelatedMail = (bool?)value;
				if (byDataRelatedMail == null)
				{
					return ValidationResult.Success;
				}
				if (byDataRelatedMail == false)
				{
					return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName),
					  new[] { validationContext.MemberName });
				}
				return ValidationResult.Success;
			}
		}
	}

	/// <summary>
	/// Unconditional check: null fails, and a date passes only when it is strictly later than
	/// midnight of 1 Jan 1753. Example: default(DateTime), year 1, fails; 1753-01-01 00:00 fails;
	/// 1753-01-01 00:01 passes, because the time part counts.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class DateValidAttribute : ValidationAttribute
	{
		public DateValidAttribute()
		{
		}

		public override bool IsValid(object value)
		{
			if (value == null)
				return false;

			if ((DateTime)value > new DateTime(1753, 1, 1))
				return true;

			return false;
		}
	}

	/// <summary>
	/// Passes only when the date part is strictly after today's local date; null and today itself
	/// fail. Example: a value later today fails, while any time tomorrow passes.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class DateGraterThanTodayAttribute : ValidationAttribute
	{
		public DateGraterThanTodayAttribute()
		{
		}

		public override bool IsValid(object value)
		{
			if (value != null)
			{
				var input = (DateTime)value;
				// Both sides are cut to midnight, so the time of day never affects the outcome.
				if (input.Date > DateTime.Today.Date)
					return true;
				return false;
			}
			return false;
		}
	}

	/// <summary>
	/// Requires a valid date only when the guard on OtherProperty holds; otherwise any value,
	/// including null, passes.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class DateValidIfAttribute : ValidationAttribute
	{
		/// <summary>
		/// Not in the constructor, so it is set as a named argument on the attribute; it flips the
		/// guard to "other property differs from the value".
		/// </summary>
		public bool IsInverted { get; set; }
		public string OtherProperty { get; private set; }
		public object OtherPropertyValue { get; private set; }

		public DateValidIfAttribute(string otherProperty, object otherPropertyValue)
		{
			OtherProperty = otherProperty;
			OtherPropertyValue = otherPropertyValue;
		}

		protected override ValidationResult IsValid(object value, ValidationContext validationContext)
		{
			var otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);
			if (otherPropertyInfo == null)
			{
				return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, OtherProperty));
			}
			// The current value is read from the instance being validated, so the guard sees the
			// model's state at validation time.
			var otherPropertyValue = otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);

			ValidationResult result = ValidationResult.Success;
			// Static Equals treats two nulls as equal and otherwise uses the boxed value's Equals,
			// so a boxed int 1 does not match a boxed long 1 or an enum member with value 1.
			if ((!IsInverted && Equals(otherPropertyValue, OtherPropertyValue)) || (IsInverted && !Equals(otherPropertyValue, OtherPropertyValue)))
			{
				// When the guard holds, a null date counts as missing and fails.
				if (value == null)
				{
					return new ValidationResult(FormatErrorMessage(validationContext.DisplayName),
						new[] { validationContext.MemberName });
				}
				else
				{
					// Same lower bound as DateValidAttribute: the value must be strictly after
					// midnight of 1 Jan 1753.
					if ((DateTime)value <= new DateTime(1753, 1, 1))
					{
						result = new ValidationResult(FormatErrorMessage(validationContext.DisplayName),
					new[] { validationContext.MemberName });
					}

				}
			}
			return result;
		}
	}

	/// <summary>
	/// Usato quando la data è combinata con una lista di selezione
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class DateValidFromSelectIfAttribute : ValidationAttribute
	{
		/// <summary>
		/// Flips the guard so the date is checked when the select's Id does not equal the
		/// configured value.
		/// </summary>
		public bool IsInverted { get; set; }
		public string OtherProperty { get; private set; }
		public object OtherPropertyValue { get; private set; }

		public DateValidFromSelectIfAttribute(string otherProperty, object otherPropertyValue)
		{
			OtherProperty = otherProperty;
			OtherPropertyValue = otherPropertyValue;
		}

		protected override ValidationResult IsValid(object value, ValidationContext validationContext)
		{
			var otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);
			if (otherPropertyInfo == null)
			{
				return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, OtherProperty));
			}

			// The cast requires the other property to be a Select2DTO; a null select is allowed
			// and gives a null Id below.
			var otherPropertyValue = (Select2DTO)otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);

			ValidationResult result = ValidationResult.Success;
			// The configured value is turned into text with ToString and compared with Id through
			// Equals, which is true only when Id equals that string. A null select never matches,
			// so the guard is false when not inverted and true when inverted.
			if ((!IsInverted && Equals(otherPropertyValue?.Id, OtherPropertyValue.ToString())) || (IsInverted && !Equals(otherPropertyValue?.Id, OtherPropertyValue.ToString())))
			{
				if ((DateTime)value <= new DateTime(1753, 1, 1))
				{
					result = new ValidationResult(FormatErrorMessage(validationContext.DisplayName),
				new[] { validationContext.MemberName });
				}

			}
			return result;
		}
	}

    /// <summary>
	/// Usato quando la data è combinata con una lista di selezione
	/// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DateValidListFromSelectIfAttribute : ValidationAttribute
    {
        /// <summary>
        /// IsInverted flips both parts of the guard (select match and list match), while
        /// IsSelectInverted flips only the select part.
        /// </summary>
        public bool IsInverted { get; set; }

        //Inverte il valore confrontato della select per quella da confrontare, ha senso se per il campo della data 
        //sia la select che lo scopringLogic sono delle select.
		public bool IsSelectInverted { get; set; }
        public string SelectProperty { get; private set; }
        public object SelectValue { get; private set; }

        public List<string> OtherProperties { get; private set; }
        public List<object> OtherPropertiesValue { get; private set; }

        /// <summary>
        /// The two arrays pair up by position: the first name is compared with the first value, and
        /// so on.
        /// </summary>
        public DateValidListFromSelectIfAttribute(string selectProperty, object seletValue, string[] otherProperties, object[] otherPropertiesValue)
        {
            SelectProperty = selectProperty;
            SelectValue = seletValue;
            // The arrays are copied into lists; if the two lengths differ, SequenceEqual below can
            // never be true.
            OtherProperties = otherProperties.ToList();
            OtherPropertiesValue = otherPropertiesValue.ToList();
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // Every property name is resolved before any value is read; the first unknown name
            // ends validation with an error.
            var selectPropertyInfo = validationContext.ObjectType.GetProperty(SelectProperty);
            if (selectPropertyInfo == null)
            {
                return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, SelectProperty));
            }

            var otherPropertiesListPropertyInfo = new List<System.Reflection.PropertyInfo>();
            foreach (var opProperty in OtherProperties)
            {
                var opPropertyInfo = validationContext.ObjectType.GetProperty(opProperty);
                if (opPropertyInfo == null)
                {
                    return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, opProperty));
                }

                otherPropertiesListPropertyInfo.Add(opPropertyInfo);
            }

            var selectPropertyValue = (Select2DTO)selectPropertyInfo.GetValue(validationContext.ObjectInstance, null);

            // Values are gathered in the order of OtherProperties so they line up with
            // OtherPropertiesValue in the comparison.
            var otherPropertyValueList = new List<object>();
            foreach (var otherProp in otherPropertiesListPropertyInfo)
            {
                var opPropertyValue = otherProp.GetValue(validationContext.ObjectInstance, null);
                otherPropertyValueList.Add(opPropertyValue);
            }

            ValidationResult result = ValidationResult.Success;
            // Four cases: not inverted, not select-inverted means select equal and list equal;
            // only select-inverted means select different and list equal; both set means select
            // equal and list different; only IsInverted means select different and list different.
            // SequenceEqual compares element by element with default equality, so names {A, B}
            // with values {true, 2} match when A is true and B holds a boxed int 2.
            if ((!IsInverted && IsSelectInverted && !Equals(selectPropertyValue?.Id, SelectValue.ToString()) && otherPropertyValueList.SequenceEqual(OtherPropertiesValue)) ||
				(!IsInverted && !IsSelectInverted && Equals(selectPropertyValue?.Id, SelectValue.ToString()) && otherPropertyValueList.SequenceEqual(OtherPropertiesValue)) ||
                (IsInverted && IsSelectInverted && Equals(selectPropertyValue?.Id, SelectValue.ToString()) && !otherPropertyValueList.SequenceEqual(OtherPropertiesValue)) ||
				(IsInverted && !IsSelectInverted && !Equals(selectPropertyValue?.Id, SelectValue.ToString()) && !otherPropertyValueList.SequenceEqual(OtherPropertiesValue)))
            {
                // When the guard holds, the date must be strictly after midnight of 1 Jan 1753.
                if ((DateTime)value <= new DateTime(1753, 1, 1))
                {
                    result = new ValidationResult(FormatErrorMessage(validationContext.DisplayName),
                new[] { validationContext.MemberName });
                }

            }
            return result;
        }
    }

    /// <summary>
	/// Usato quando la data è combinata con una checkbox
	/// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DateLessThanYearSubctractionIfAttribute : ValidationAttribute
    {
        /// <summary>
        /// When the guard holds, the date must fall on or before the day that is YearToSubtract
        /// years before today. Example with 18: a date exactly 18 years back passes, the following
        /// day fails.
        /// </summary>
        public bool IsInverted { get; set; }
        public string OtherProperty { get; private set; }
        public object OtherPropertyValue { get; private set; }

        /// <summary>
        /// Settable as a named argument as well as through the constructor; a negative value moves
        /// the cutoff into the future.
        /// </summary>
        public int YearToSubtract { get; set; }

        public DateLessThanYearSubctractionIfAttribute(int yearToSubtract, string otherProperty, object otherPropertyValue)
        {
            YearToSubtract = yearToSubtract;
            OtherProperty = otherProperty;
            OtherPropertyValue = otherPropertyValue;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);
            if (otherPropertyInfo == null)
            {
                return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, OtherProperty));
            }
            var otherPropertyValue = otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);

            ValidationResult result = ValidationResult.Success;
            // Same single-property guard as DateValidIfAttribute, including the boxed-type rules
            // of Equals.
            if ((!IsInverted && Equals(otherPropertyValue, OtherPropertyValue)) || (IsInverted && !Equals(otherPropertyValue, OtherPropertyValue)))
            {
                var tmpDate = (DateTime)value;
                // AddYears on 29 February gives 28 February when the target year is not a leap
                // year, so that day is the cutoff then.
                var minDate = DateTime.Today.AddYears(-YearToSubtract);

                // Only date parts are compared, so the time of day never affects the result; this
                // variant has no 1753 lower bound.
                if (tmpDate.Date > minDate.Date)
                    result = new ValidationResult(FormatErrorMessage(validationContext.DisplayName),
                new[] { validationContext.MemberName });

            }
            return result;
        }
    }

    /// <summary>
	/// Usato quando la data è combinata con una lista di selezione
	/// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DateLessThanYearSubctractionListFromSelectIfAttribute : ValidationAttribute
    {
        /// <summary>
        /// Same guard truth table as DateValidListFromSelectIfAttribute; only the date test
        /// differs.
        /// </summary>
        public bool IsInverted { get; set; }

        //Inverte il valore confrontato della select per quella da confrontare, ha senso se per il campo della data 
        //sia la select che lo scopringLogic sono delle select.
		public bool IsSelectInverted { get; set; }
        public string SelectProperty { get; private set; }
        public object SelectValue { get; private set; }

        public List<string> OtherProperties { get; private set; }
        public List<object> OtherPropertiesValue { get; private set; }

        public int YearToSubtract { get; set; }


        /// <summary>
        /// Parameter order is years first, then the select property and value, then the paired name
        /// and value arrays.
        /// </summary>
        public DateLessThanYearSubctractionListFromSelectIfAttribute(int yearToSubtract, string selectProperty, object seletValue, string[] otherProperties, object[] otherPropertiesValue)
        {
            YearToSubtract = yearToSubtract;
            SelectProperty = selectProperty;
            SelectValue = seletValue;
            OtherProperties = otherProperties.ToList();
            OtherPropertiesValue = otherPropertiesValue.ToList();
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var selectPropertyInfo = validationContext.ObjectType.GetProperty(SelectProperty);
            if (selectPropertyInfo == null)
            {
                return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, SelectProperty));
            }

            var otherPropertiesListPropertyInfo = new List<System.Reflection.PropertyInfo>();
            foreach (var opProperty in OtherProperties)
            {
                var opPropertyInfo = validationContext.ObjectType.GetProperty(opProperty);
                if (opPropertyInfo == null)
                {
                    return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, opProperty));
                }

                otherPropertiesListPropertyInfo.Add(opPropertyInfo);
            }

            var selectPropertyValue = (Select2DTO)selectPropertyInfo.GetValue(validationContext.ObjectInstance, null);

            var otherPropertyValueList = new List<object>();
            foreach (var otherProp in otherPropertiesListPropertyInfo)
            {
                var opPropertyValue = otherProp.GetValue(validationContext.ObjectInstance, null);
                otherPropertyValueList.Add(opPropertyValue);
            }

            ValidationResult result = ValidationResult.Success;
            // When the guard holds, the date is held to the N-years cutoff instead of the 1753
            // bound.
            if ((!IsInverted && IsSelectInverted && !Equals(selectPropertyValue?.Id, SelectValue.ToString()) && otherPropertyValueList.SequenceEqual(OtherPropertiesValue)) ||
                (!IsInverted && !IsSelectInverted && Equals(selectPropertyValue?.Id, SelectValue.ToString()) && otherPropertyValueList.SequenceEqual(OtherPropertiesValue)) ||
                (IsInverted && IsSelectInverted && Equals(selectPropertyValue?.Id, SelectValue.ToString()) && !otherPropertyValueList.SequenceEqual(OtherPropertiesValue)) ||
                (IsInverted && !IsSelectInverted && !Equals(selectPropertyValue?.Id, SelectValue.ToString()) && !otherPropertyValueList.SequenceEqual(OtherPropertiesValue)))
            {
                var tmpDate = (DateTime)value;
                // The cutoff is recomputed from the local date on each call, so a stored value can
                // pass one day and fail the next.
                var minDate = DateTime.Today.AddYears(-YearToSubtract);

                if (tmpDate.Date > minDate.Date)
                    result = new ValidationResult(FormatErrorMessage(validationContext.DisplayName),
                new[] { validationContext.MemberName });

            }
            return result;
        }
    }

    /// <summary>
	/// Usato quando il campo si puo' solo impostare se la data è minore dell' aggiornamento dell' anno semplice
    /// Non necessita di una seconda proprietà per chiarire il valore
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DateLessThanYearSubctractionAttribute : ValidationAttribute
    {
        /// <summary>
        /// Unconditional form of the N-years rule: the value must be on or before the cutoff and
        /// also after the 1753 bound.
        /// </summary>
        public int YearToSubtract { get; set; }

        public DateLessThanYearSubctractionAttribute(int yearToSubtract)
        {
            YearToSubtract = yearToSubtract;
        }

        public override bool IsValid(object value)
        {
            // The value is unboxed straight to DateTime, so the property must hold a DateTime.
            var tmpDate = ((DateTime)value);
            var minDate = DateTime.Today.AddYears(-YearToSubtract);

            // Date parts only: a value on the cutoff day passes.
            if (tmpDate.Date > minDate.Date)
                return false;

            // This check keeps the time part, so 1753-01-01 00:00 fails while a later time that
            // day passes.
            if (tmpDate <= new DateTime(1753, 1, 1))
                return false;

            return true;
        }
    }

	/// <summary>
	/// Fails only when this property's date part is strictly earlier than the other property's;
	/// equal days pass, and if either value is null the check is skipped.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class DateGreaterThanAnotherDateAttribute : ValidationAttribute
	{
		public string OtherProperty { get; private set; }

		public DateGreaterThanAnotherDateAttribute(string otherProperty)
		{
			OtherProperty = otherProperty;
		}

		protected override ValidationResult IsValid(object value, ValidationContext validationContext)
		{
			var otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);
			if (otherPropertyInfo == null)
			{
				return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, OtherProperty));
			}
			// Casting to DateTime? works whether the other property is a DateTime or a DateTime?.
			var otherPropertyValue = (DateTime?)otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);

			ValidationResult result = ValidationResult.Success;
			if (otherPropertyValue == null) return result;

			var tmpDate = ((DateTime?)value);
			if (tmpDate == null) return result;

			if (tmpDate.Value.Date < otherPropertyValue.Value.Date)
				return new ValidationResult(FormatErrorMessage(validationContext.DisplayName),
				new[] { validationContext.MemberName });

			return result;
		}
	}

	/// <summary>
	/// Mirror of DateGreaterThanAnotherDateAttribute: fails only when this date part is strictly
	/// later than the other; nulls and equal days pass.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class DateLessThanAnotherDateAttribute : ValidationAttribute
	{
		public string OtherProperty { get; private set; }

		public DateLessThanAnotherDateAttribute(string otherProperty)
		{
			OtherProperty = otherProperty;
		}

		protected override ValidationResult IsValid(object value, ValidationContext validationContext)
		{
			var otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);
			if (otherPropertyInfo == null)
			{
				return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, OtherProperty));
			}
			var otherPropertyValue = (DateTime?)otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);

			ValidationResult result = ValidationResult.Success;
			if (otherPropertyValue == null) return result;

			var tmpDate = ((DateTime?)value);
			if (tmpDate == null) return result;

			// Example: this date later on the same day as the other passes, because only date
			// parts are compared.
			if (tmpDate.Value.Date > otherPropertyValue.Value.Date)
				return new ValidationResult(FormatErrorMessage(validationContext.DisplayName),
				new[] { validationContext.MemberName });

			return result;
		}
	}
    /// <summary>
    /// Inidica se il giorno è uguale ad una data proprietà
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DateWithDayEqualIf : ValidationAttribute
    {

        /// <summary>
        /// Giorno con il quale bisogna confrontare il giorno della data della proprietà
        /// </summary>
        public int DayToCompare { get; set; }
        /// <summary>
        /// DayToCompare is not in the constructor and must be set as a named argument; left at 0 it
        /// never equals a day of the month (1 to 31), so every value fails whenever the guard
        /// holds.
        /// </summary>
        public bool IsInverted { get; set; }
        public string OtherProperty { get; private set; }
        public object OtherPropertyValue { get; private set; }

        public DateWithDayEqualIf(string otherProperty, object otherPropertyValue)
        {
            OtherProperty = otherProperty;
            OtherPropertyValue = otherPropertyValue;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);
            if (otherPropertyInfo == null)
            {
                return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, OtherProperty));
            }
            var otherPropertyValue = otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);

            ValidationResult result = ValidationResult.Success;
            // Same single-property guard as DateValidIfAttribute.
            if ((!IsInverted && Equals(otherPropertyValue, OtherPropertyValue)) || (IsInverted && !Equals(otherPropertyValue, OtherPropertyValue)))
            {
                // Day is the day of the month, so with DayToCompare 1 only dates on the first of a
                // month pass.
                if(((DateTime)value).Day != DayToCompare)
                result = new ValidationResult(FormatErrorMessage(validationContext.DisplayName),
        new[] { validationContext.MemberName });

            }
            return result;
        }
    }
}
