using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// L'elemento con il nome dato (il valore), cercato dall'elemento passato come parametro.
/// </summary>
public class NextElementConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is string nome && !string.IsNullOrEmpty(nome) && parameter is Element elemento
            ? elemento.FindByName<Element>(nome)
            : null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
