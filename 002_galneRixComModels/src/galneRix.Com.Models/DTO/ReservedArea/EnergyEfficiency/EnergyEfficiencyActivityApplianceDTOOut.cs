/*
 * Pairs a household appliance id and name with an integer Amount, nothing more.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EnergyEfficiencyActivityApplianceDTOOut
{
	public int HouseholdApplianceId { get; set; }

	public string HouseholdApplianceName { get; set; }

	public int Amount { get; set; }
}
