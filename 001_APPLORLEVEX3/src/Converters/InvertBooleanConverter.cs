/*
 * Flips a bool binding value in both directions, and passes any other value back unchanged. The
 * one asymmetry is null: Convert turns it into false, while ConvertBack returns null as is.
 */
using System;
using System.Globalization;

namespace APP_LORLEVEX_3.Converters
{
    using Microsoft.Maui.Controls;
    using System.Globalization;

    public class InvertBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool)
                return !(bool)value;
            else if (value == null)
                return false;
            else
                return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool)
                return !(bool)value;
            return value;
        }
    }
}
