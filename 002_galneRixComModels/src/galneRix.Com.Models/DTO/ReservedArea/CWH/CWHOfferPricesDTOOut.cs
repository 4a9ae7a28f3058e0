/*
 * Carries four decimal prices named F0 to F3, each defaulting to 0.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHOfferPricesDTOOut
{
	public decimal F0 { get; set; }

	public decimal F1 { get; set; }

	public decimal F2 { get; set; }

	public decimal F3 { get; set; }
}
