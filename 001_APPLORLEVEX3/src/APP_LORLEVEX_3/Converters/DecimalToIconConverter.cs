using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Freccia in su per un valore positivo, in giù per uno negativo, nessuna per zero.
/// </summary>
public class DecimalToIconConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var numero = System.Convert.ToDecimal(value ?? 0m, culture);

        if (numero == 0)
            return null;

        return ImageSource.FromFile(numero > 0 ? "icona_freccia_su" : "icona_freccia_giu");
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
