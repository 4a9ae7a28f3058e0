using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Rosso se il valore supera la soglia (il parametro, 100 se assente), verde se no.
/// </summary>
public class ColorThresholdConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var soglia = parameter is null ? 100d : System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture);
        var chiave = System.Convert.ToDouble(value ?? 0d, culture) > soglia ? "RossoPelroraColor" : "VerdePelroraColor";

        return Application.Current.Resources.TryGetValue(chiave, out var colore) ? colore : null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
