/*
 * Carries one onboarding answer as a variable name and its raw text value.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EnergyEfficiencyInsertedOnboardingKeyValueDTOOut
{
	public string VariableName { get; set; } 

	public string RawUnparsedValue { get; set; } 
}
