/*
 * Carries an appliance id and the amount to add.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class HouseholdApplianceAddDTOIn
{
	public int HousesoldApplianceId { get; set; }
	
	public int Amount { get; set; }
}
