/*
 * Result of onboarding: a house id and whether that house was already onboarded.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EnergyEfficiencyOnboardingResultDTOOut
{
	public int HouseId { get; set; }

	public bool HouseWasAlreadyOnboarded { get; set; }
}
