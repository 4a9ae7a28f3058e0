/*
 * Turns image bytes into an ImageSource; null, non-array or empty input gives no image.
 */
using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Immagine dai suoi byte.
/// </summary>
public class ByteToImageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not byte[] byteImmagine || byteImmagine.Length == 0)
            return null;

        // The factory opens a new stream over the same array on each call, so the image can be
        // loaded again.
        return ImageSource.FromStream(() => new MemoryStream(byteImmagine));
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
