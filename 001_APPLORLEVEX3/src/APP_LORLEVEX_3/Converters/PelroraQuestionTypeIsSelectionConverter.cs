using System.Globalization;
using static galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Vero se la domanda sull'elettrodomestico si risponde scegliendo tra le risposte date.
/// </summary>
public class PelroraQuestionTypeIsSelectionConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is HouseholdApplianceProfilingQuestionTypeEnum.SingleSelection
            or HouseholdApplianceProfilingQuestionTypeEnum.MultipleSelection;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
