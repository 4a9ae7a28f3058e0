/*
 * Formats a number as a percentage with at most two decimals and the culture's decimal separator.
 */
using System.Globalization;

namespace APP_LORLEVEX_3.Converters;

/// <summary>
/// Percentuale con il segno: "+12%", "-5%", "0%".
/// </summary>
public class SignedPercentageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var percentuale = System.Convert.ToDecimal(value ?? 0m, culture);

        // Only positive values get a plus, and negatives keep their own minus: 3.456 gives
        // "+3.46%", -5 gives "-5%", null gives "0%".
        return $"{(percentuale > 0 ? "+" : "")}{percentuale.ToString("0.##", culture)}%";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
