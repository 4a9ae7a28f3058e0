using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Vero se è stato inserito qualcosa: lunghezza (int) maggiore di zero o testo non vuoto.
/// </summary>
public class MultiTriggerConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value switch
        {
            int lunghezza => lunghezza > 0,
            string testo => testo.Length > 0,
            _ => false
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
