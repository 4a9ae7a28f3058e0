/*
 * Widens an int for double-typed targets, treating null as 0. Going back, ties round to even, so
 * 2.5 becomes 2.
 */
using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

public class IntToDoubleConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return System.Convert.ToDouble(value ?? 0, culture);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return (int)Math.Round(System.Convert.ToDouble(value ?? 0d, culture));
    }
}
