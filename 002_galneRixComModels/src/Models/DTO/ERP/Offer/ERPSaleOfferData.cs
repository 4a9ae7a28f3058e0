/*
 * Two flags for an offer sale: SepaSale and EmailSale.
 */
namespace galneRix.Com.Models.DTO.ERP.Offer;

public class ERPSaleOfferData
{
    public bool SepaSale { get; set; }

    public bool EmailSale { get; set; }
}
