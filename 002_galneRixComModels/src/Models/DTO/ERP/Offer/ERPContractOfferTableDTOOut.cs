/*
 * A page of offer rows plus a TotalItems count; the list starts empty, not null.
 */
namespace galneRix.Com.Models.DTO.ERP.Offer;

using System.Collections.Generic;

public class ERPContractOfferTableDTOOut
{
    public int TotalItems { get; set; }
    public List<ERPContractOfferInfoDTOOut> ContractOfferList { get; set; } = new List<ERPContractOfferInfoDTOOut>();
}
