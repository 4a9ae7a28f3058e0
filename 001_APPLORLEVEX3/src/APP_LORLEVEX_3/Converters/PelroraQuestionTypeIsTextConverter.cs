using System.Globalization;
using static galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Vero se la domanda sull'elettrodomestico si risponde con un testo.
/// </summary>
public class PelroraQuestionTypeIsTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is HouseholdApplianceProfilingQuestionTypeEnum.Text;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
