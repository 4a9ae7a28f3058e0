using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Un'immagine per vero e una per falso, date nel parametro come "immagineVero|immagineFalso".
/// </summary>
public class BoolToImageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var immagini = (parameter as string ?? string.Empty).Split('|');
        var immagine = value is true ? immagini[0] : immagini.ElementAtOrDefault(1);

        return string.IsNullOrEmpty(immagine) ? null : ImageSource.FromFile(immagine);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
