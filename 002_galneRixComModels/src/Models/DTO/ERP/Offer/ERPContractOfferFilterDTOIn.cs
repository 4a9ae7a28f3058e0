/*
 * Filters contract offers by contract code and service type.
 */
namespace galneRix.Com.Models.DTO.ERP.Offer;

using galneRix.Com.Models.Enums.Com;

public class ERPContractOfferFilterDTOIn
{
    /// <summary>
    /// null! only silences the nullable warning; the value is still null until it is set.
    /// </summary>
    public string ContractCode { get; set; } = null!;
    public ERPEnums.ServiceTypeEnum serviceType { get; set; }
}
