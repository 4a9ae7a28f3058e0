/*
 * Pairs a customer code with a contract code.
 */
namespace galneRix.Com.Models.DTO.ERP.Loyalty;

public class ERPLoyaltyOpenedContractDTOOut
{
    public string CustomerCode { get; set; }
    public string ContractCode { get; set; }
}
