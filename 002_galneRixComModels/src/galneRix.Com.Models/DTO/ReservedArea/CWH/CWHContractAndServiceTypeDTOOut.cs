/*
 * Pairs a contract type enum with an optional service request type text.
 */
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHContractAndServiceTypeDTOOut
{
	public ReservedAreaEnums.ContractType ContractType { get; set; }
	
	public string? ServiceRequestType { get; set; }
}
