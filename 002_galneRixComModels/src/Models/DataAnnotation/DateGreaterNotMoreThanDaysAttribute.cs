/*
 * Checks that a date property lies strictly before another property's date plus a fixed number of
 * days, reading the other date by reflection from the object being validated. If either date is
 * null the check passes, and only the calendar date parts are compared, so the time of day is
 * ignored.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;

namespace galneRix.Com.Models.DataAnnotation
{
    /// <summary>
    /// Validazione di un campo data più grande di un numero di giorni, maggiore di un'altra data
    /// </summary>
    public class DateGreaterNotMoreThanDaysAttribute : ValidationAttribute
    {
        public string OtherProperty { get; private set; }
        public int Days { get; private set; }

        /// <summary>
        /// DateGreaterNotMoreThanDaysAttribute
        /// </summary>
        public DateGreaterNotMoreThanDaysAttribute(string otherProperty, int days)
        {
            OtherProperty = otherProperty;
            Days = days;
        }

        /// <summary>
        /// IsValid
        /// </summary>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            PropertyInfo otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);
            if (otherPropertyInfo == null)
                return new ValidationResult(string.Format(CultureInfo.CurrentCulture, "Nessuna proprietà trovata con nome {0}.", validationContext.ObjectType, OtherProperty));

            // Unboxing into a nullable lets a missing date become a skip rather than an error; a
            // value that is not a date makes this cast throw.
            DateTime? otheDateTimeNullable = (DateTime?)otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);
            ValidationResult isValid = ValidationResult.Success;
            if (!otheDateTimeNullable.HasValue)
                return isValid;

            DateTime? dateTimeNullable = (DateTime?)value;
            if (!dateTimeNullable.HasValue)
                return isValid;

            DateTime dateTime = dateTimeNullable.Value.Date;
            DateTime otherDateTime = otheDateTimeNullable.Value.Date;
            // Fails once the value reaches the limit: with the other date on 1 March and Days 10
            // the limit is 11 March, so 10 March passes and 11 March fails; a value earlier than
            // the other date also passes.
            if (dateTime >= otherDateTime.AddDays(Days))
                return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
            return isValid;
        }
    }
}
