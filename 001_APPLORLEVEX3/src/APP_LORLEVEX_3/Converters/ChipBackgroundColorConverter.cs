using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Sfondo del chip: colore primario se attivo, grigio chiaro se no.
/// </summary>
public class ChipBackgroundColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var chiave = value is true ? "PrimaryColor" : "BorderGroupButtonsColor";

        return Application.Current.Resources.TryGetValue(chiave, out var colore) ? colore : null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
