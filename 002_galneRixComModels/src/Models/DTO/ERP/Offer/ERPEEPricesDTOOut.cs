/*
 * Four decimal prices named F0 to F3, the same names that ERPContractOfferInfoDTOOut uses.
 */
namespace galneRix.Com.Models.DTO.ERP.Offer;

public class ERPEEPricesDTOOut
{
    public decimal F0 { get; set; }
    public decimal F1 { get; set; }
    public decimal F2 { get; set; }
    public decimal F3 { get; set; }
}
