/*
 * Carries the two privacy consents, main and profiling, as flags.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EnergyEfficiencyPrivacyDTOIn
{
	public bool MainPrivacy { get; set; }

	public bool ProfilingPrivacy { get; set; }
}
