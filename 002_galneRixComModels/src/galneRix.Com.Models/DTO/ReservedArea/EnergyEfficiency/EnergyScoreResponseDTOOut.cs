/*
 * Carries an energy score as phrase, text and title strings that start empty, plus a whole-number
 * percentage and score that default to 0.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EnergyScoreResponseDTOOut
{
	public string Phrase { get; set; } = string.Empty;

	public int Percentage { get; set; }

	public int Score { get; set; }
	
	public string Text { get; set; } = string.Empty;
	
	public string Title { get; set; } = string.Empty;
}
