/*
 * One tariff price entry. It links an offer code and a tariff code with two flags, a starting
 * month, unit and bracket prices, and a bracket version number.
 */
namespace galneRix.Com.Models.DTO.ERP.Offer;

public class ERPTariffPricesDTOOut
{
    public string OfferCode { get; set; }
    public string TariffCode { get; set; }
    public bool Action { get; set; }
    public bool MainConsumption { get; set; }
    public int StartingMonth { get; set; }
    public decimal TariffUnitary { get; set; }
    public decimal TariffBracketUnitary { get; set; }
    public int TariffBracketVersionNumber { get; set; }
}
