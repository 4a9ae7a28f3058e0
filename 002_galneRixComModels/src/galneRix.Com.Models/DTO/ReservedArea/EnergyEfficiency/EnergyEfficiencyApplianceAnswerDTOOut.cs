/*
 * Holds an integer Key with its Text, a plain key-text pair.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EnergyEfficiencyApplianceAnswerDTOOut
{
	public int Key { get; set; }

	public string Text { get; set; }
}
