/*
 * Carries one message as a title, a description and a date text.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EnergyEfficiencyMessageDTOOut
{
	public string Title { get; set; }

	public string Description { get; set; }
	
	public string DateText { get; set; }
}
