namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EnergyEfficiencyActivityConsumptionDTOOut
{
	public int ActivityId { get; set; }

	public string ActivityName { get; set; }

	public decimal Consumption { get; set; }

	/// <summary>
	/// Share of the period's consumption; null when the activity has no consumptions in the period.
	/// </summary>
	public decimal? ComparisonPercentage { get; set; }

	public string ComparisonText { get; set; }
}
