/*
 * Formats only a boxed int, using the binding culture; null and any other type, long or string
 * included, show "-".
 */
using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Il numero, o "-" se non c'è.
/// </summary>
public class IntOrPlaceholderConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is int numero ? numero.ToString(culture) : "-";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
