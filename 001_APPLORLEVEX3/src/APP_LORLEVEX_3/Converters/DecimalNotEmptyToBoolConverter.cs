/*
 * Reports only whether a value is present: any non-null value, zero included, gives true, and null
 * gives false.
 */
using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Vero se il numero c'è.
/// </summary>
public class DecimalNotEmptyToBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is not null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
