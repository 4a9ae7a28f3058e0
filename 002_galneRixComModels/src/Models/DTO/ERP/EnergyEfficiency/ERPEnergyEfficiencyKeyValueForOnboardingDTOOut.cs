/*
 * Describes one onboarding input field: a variable name, title and subtitle, a field type, an
 * integer range, and selectable values keyed by integer.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

using galneRix.Com.Models.Enums.ERP;
using System.Collections.Generic;

public class ERPEnergyEfficiencyKeyValueForOnboardingDTOOut
{
    public string VariableName { get; set; }
    public string Title { get; set; }
    public string SubTitle { get; set; }
    public ERPEnums.ERPEnergyEfficiencyFieldTypeEnum FieldType { get; set; }
    public int MinValue { get; set; }
    public int MaxValue { get; set; }
    /// <summary>
    /// Starts as an empty map rather than null.
    /// </summary>
    public IDictionary<int, string> PossibleSelectionValues { get; set; } = new Dictionary<int, string>();
}
