/*
 * Carries one onboarding step with its number, an optional title and an optional list of key value
 * fields.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EnergyEfficiencyOnboardingStepContentDTOOut
{
	public int StepNumber { get; set; }

	public string? StepTitle { get; set; }
        
	public IEnumerable<EnergyEfficiencyKeyValueForOnboardingDTOOut>? KeyValues { get; set; }
}
