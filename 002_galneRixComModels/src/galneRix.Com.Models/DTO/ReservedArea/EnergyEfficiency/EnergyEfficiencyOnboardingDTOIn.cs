/*
 * Carries onboarding answers for a contract code as variable names mapped to int values; the map
 * starts empty.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EnergyEfficiencyOnboardingDTOIn
{
	public string ContractCode { get; set; } = null!;

	public IDictionary<string, int> KeyValues { get; set; } = new Dictionary<string, int>();
}
