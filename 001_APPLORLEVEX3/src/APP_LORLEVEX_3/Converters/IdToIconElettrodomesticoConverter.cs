/*
 * Builds the icon file name from the value's text, so id 3 loads "icona_elettrodomestico_3"; a
 * null value gives no image.
 */
using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Icona di un elettrodomestico dal suo id.
/// </summary>
public class IdToIconElettrodomesticoConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is null ? null : ImageSource.FromFile($"icona_elettrodomestico_{value}");
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
