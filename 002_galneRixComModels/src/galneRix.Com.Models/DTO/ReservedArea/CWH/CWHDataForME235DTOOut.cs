/*
 * Carries an offer description and start date, a text-to-text sheet configuration map and two
 * related codes.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHDataForME235DTOOut
{
	public string? OfferDescription { get; set; }
	public DateTime? OfferStartDate { get; set; }
	
	public IDictionary<string, string>? ConfrontabilitySheetConfig { get; set; }
	
	public string? Me235ReviewCode { get; set; }
	public string? BaseOfferDescription { get; set; }
}
