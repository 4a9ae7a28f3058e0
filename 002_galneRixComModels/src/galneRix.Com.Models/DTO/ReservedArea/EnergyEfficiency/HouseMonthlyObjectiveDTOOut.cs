/*
 * Carries a monthly house consumption objective: header and body texts, current, target and
 * expected consumption with a percentage as decimals, target type and status enums, and a flag for
 * whether a target exists.
 */
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class HouseMonthlyObjectiveDTOOut
{
	public string HeaderTitle { get; set; }
	public string HeaderText { get; set; }
	public string Title { get; set; }
	
	public string Text { get; set; }
	public string? InfoText { get; set; }
	
	public decimal CurrentConsumption { get; set; }
	public decimal TargetConsumption { get; set; }
	public decimal ExpectedConsumption { get; set; }
	
	public decimal Percentage { get; set; }
	
	public ReservedAreaEnums.HouseConsumptionTargetTypeEnum TargetType { get; set; }
	public ReservedAreaEnums.HouseConsumptionTargetStatusEnum TargetStatus { get; set; }

	public bool IsTargetPresent { get; set; }
}
