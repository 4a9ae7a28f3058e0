/*
 * Checks a string property's length against inclusive bounds, but treats null, empty or
 * whitespace-only text as valid, so the property stays optional.
 */
using System;
using System.ComponentModel.DataAnnotations;

#nullable enable
namespace galneRix.Com.Models.DataAnnotation
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class OptionalStringLengthBetweenAttribute : ValidationAttribute
    {
        public int MaxValue { get; private set; }
        public int MinValue { get; private set; }

        public OptionalStringLengthBetweenAttribute(int minValue, int maxValue) : base()
        {
            MaxValue = maxValue;
            MinValue = minValue;
        }

        public override bool IsValid(object? value)
        {
            // The value must be a string or null; any other type makes this cast throw.
            string? val = (string?)value;
            if (string.IsNullOrWhiteSpace(val))
            {
                return true;
            }
            // Example: with bounds 3 and 5, "abc" and "abcde" pass and "ab" fails; spaces count
            // once text is present, so " ab " passes.
            if (val!.Length < MinValue || val.Length > MaxValue)
            {
                return false;
            }
            return true;
        }
    }
}
