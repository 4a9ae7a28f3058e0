using System.Globalization;
using static galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Vero se la domanda dell'onboarding Pelrora si risponde scegliendo una voce.
/// </summary>
public class SelectionConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is EnergyEfficiencyFieldTypeEnum.Selection;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
