/*
 * Scales a width by the fraction in the parameter, which is read with invariant culture so "0.95"
 * works in any locale.
 */
using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Una frazione della larghezza data: il parametro (es. "0.95") è la frazione.
/// </summary>
public class WidthPercentageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var larghezza = System.Convert.ToDouble(value ?? 0d, culture);
        var frazione = parameter is null ? 1d : System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture);

        // Example: 400 with "0.95" gives 380. A width of zero or less gives -1, which leaves the
        // size request unset.
        return larghezza > 0 ? larghezza * frazione : -1d;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
