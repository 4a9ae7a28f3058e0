/*
 * Carries a footprint result as value, text, subtext and title strings, each starting empty.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EnergyFootprintResponseDTOOut
{
	public string Value { get; set; } = string.Empty;

	public string Text { get; set; } = string.Empty;

	public string Subtext { get; set; } = string.Empty;

	public string Title { get; set; } = string.Empty;
}
