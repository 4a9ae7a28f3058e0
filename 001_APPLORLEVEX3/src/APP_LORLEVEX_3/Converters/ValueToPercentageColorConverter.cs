using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Colore di una variazione percentuale: rosso se i consumi crescono, verde se calano o restano uguali.
/// </summary>
public class ValueToPercentageColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var chiave = System.Convert.ToDecimal(value ?? 0m, culture) > 0 ? "RossoPelroraColor" : "VerdePelroraColor";

        return Application.Current.Resources.TryGetValue(chiave, out var colore) ? colore : null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
