/*
 * Carries whether the privacy terms are accepted, plus two links that each default to "#" until
 * set.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EnergyEfficiencyPrivacyStatusDTOOut
{
	public bool UserHasAcceptedPrivacyTerms { get; set; }

	public string EnergyEfficiencyContractLink { get; set; } = "#";
	
	public string EnergyEfficiencyProfilingPrivacyLink { get; set; } = "#";
}
