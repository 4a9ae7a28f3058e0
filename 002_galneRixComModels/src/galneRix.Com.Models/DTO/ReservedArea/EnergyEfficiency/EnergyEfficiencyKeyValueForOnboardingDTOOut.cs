using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EnergyEfficiencyKeyValueForOnboardingDTOOut
{
	public string VariableName { get; set; } = null!;

	public string? Title { get; set; }

	public string? SubTitle { get; set; }

	public ReservedAreaEnums.EnergyEfficiencyFieldTypeEnum FieldType { get; set; }

	public IDictionary<int, string> PossibleSelectionValues { get; set; } = new Dictionary<int, string>();

	/// <example>
	/// 'BackendMinValue' must be set only for backend parsed selectors. It defines the start index of the
	/// set if the first value is not 0.
	/// - Example:
	/// - PossibleSelectionValues = { (5M, inf), ... }
	/// - MinValue = 5
	///
	/// For number input, the min value accepted for this key value.
	/// </example>
	public int MinValue { get; set; }

	/// <example>
	/// 'BackendMaxValue' must be set only for backend parsed selectors. It defines the end index of the
	/// set if the last value is not the length of the collection.
	/// - Example:
	/// - PossibleSelectionValues = { ... , (250.01M, +inf) }
	/// - MaxValue = 250
	///
	/// For number input, the max value accepted for this key value.
	/// </example>
	public int MaxValue { get; set; }
}
