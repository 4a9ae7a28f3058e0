/*
 * Carries the title, text and call to action for an empty footprint response, each starting as an
 * empty string.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EmptyEnergyFootprintResponseDTOOut
{
	public string CTA { get; set; } = string.Empty;

	public string Text { get; set; } = string.Empty;

	public string Title { get; set; } = string.Empty;
}
