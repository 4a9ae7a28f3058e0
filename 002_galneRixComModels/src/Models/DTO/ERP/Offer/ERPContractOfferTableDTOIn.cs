/*
 * Paging and sorting request for the offer table, wrapping a filter.
 */
namespace galneRix.Com.Models.DTO.ERP.Offer;

public class ERPContractOfferTableDTOIn
{
    public int Page { get; set; }
    public int PageSize { get; set; }

    public string SortLabel { get; set; } = null!;
    public string SortDirection { get; set; } = null!;

    /// <summary>
    /// null! suppresses warnings only, so callers must set Filter before it is read.
    /// </summary>
    public ERPContractOfferFilterDTOIn Filter { get; set; } = null!;
}
