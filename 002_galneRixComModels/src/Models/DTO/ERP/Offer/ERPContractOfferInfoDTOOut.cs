/*
 * One offer row: a description, a start date kept as a string, decimal prices F0 to F3, PeakPrice,
 * OutsidePeakPrice and H24.
 */
namespace galneRix.Com.Models.DTO.ERP.Offer;

using galneRix.Com.Models.Enums.ERP;

public class ERPContractOfferInfoDTOOut
{
    public string Description { get; set; } = null!;
    /// <summary>
    /// Held as a string, so the producer decides the date format.
    /// </summary>
    public string StartingDate { get; set; } = null!;
    public decimal F0 { get; set; }
    public decimal F1 { get; set; }
    public decimal F2 { get; set; }
    public decimal F3 { get; set; }
    public decimal PeakPrice { get; set; }
    public decimal OutsidePeakPrice { get; set; }
    public decimal H24 { get; set; }
}
