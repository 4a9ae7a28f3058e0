/*
 * Shows the profile photo from a Base64 string, or the icona_tabbar_profilo icon when the value is
 * missing, blank or not a string.
 */
using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Foto del profilo da Base64; senza foto, l'icona del profilo.
/// </summary>
public class ProfileBase64ToImageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not string base64 || string.IsNullOrWhiteSpace(base64))
            return ImageSource.FromFile("icona_tabbar_profilo");

        // Decoded once, when the converter runs; each stream the factory opens wraps these same
        // bytes.
        var byteImmagine = System.Convert.FromBase64String(base64);
        return ImageSource.FromStream(() => new MemoryStream(byteImmagine));
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
