/*
 * Maps a TipoFornitura to its icon: EE gives icona_luce and Gas gives icona_gas; null or any other
 * value gives no image.
 */
using System.Globalization;
using APP_LORLEVEX_3.Helpers;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Icona del tipo di fornitura: luce o gas.
/// </summary>
public class EnergyTypeToImageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value switch
        {
            TipoFornitura.EE => ImageSource.FromFile("icona_luce"),
            TipoFornitura.Gas => ImageSource.FromFile("icona_gas"),
            _ => null
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
