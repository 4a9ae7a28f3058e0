using System.Globalization;
using APP_LORLEVEX_3.Helpers;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Opacità dell'icona della fornitura: piena se attiva, attenuata se no.
/// </summary>
public class StatoFornituraToOpacityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is StatoFornitura.Attivo ? 1.0 : 0.5;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
