using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Opacità di una foglia della green card: piena se accesa, attenuata se spenta.
/// </summary>
public class GreenCardStatoToOpacityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is true ? 1.0 : 0.3;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
