/*
 * Carries the data for a proposal keyed by a text contract id: last bill sending mode and address,
 * the domiciliation stop flag, request data, last contact numbers, heir data and agent code. The
 * last bill address and the heir residence are flattened into separate fields rather than nested
 * objects.
 */
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHD01ProposalInfosDTOOut
{
	/// <summary>
	/// ContractId is a string here, unlike the Guid contract keys used by the contract DTOs.
	/// </summary>
	public string? ContractId { get; set; }
	
	public ReservedAreaEnums.BillingSendingType LastBillSendingType { get; set; } 
	
	public Guid? LastBillSendingAddressId { get; set; }
    
	public string? LastBillSendingName { get; set; }

	public string? LastBillSendingStreetType { get; set; }
	
	public string? LastBillSendingStreetName { get; set; }
	
	/// <summary>
	/// Street numbers for both addresses are ints defaulting to 0, with any suffix held in the
	/// matching extension field.
	/// </summary>
	public int LastBillSendingStreetNumber { get; set; }
	
	public string? LastBillSendingStreetExtension { get; set; }
	
	public string? LastBillSendingPostCode { get; set; }
	
	public string? LastBillSendingCity { get; set; }
	
	public string? LastBillSendingCounty { get; set; }
	
	public string? LastBillSendingCountry { get; set; }
    
	public string? LastBillSendingEmail { get; set; }
	
	public bool DeactivateDomiciliation { get; set; }

	public string? RequestNumber { get; set; }
	
	public string? RequestType { get; set; }
	
	public DateTime? SignDate { get; set; }
	
	public DateTime? DontExecuteBeforeDate { get; set; }
	
	public string? LastContactTelephone { get; set; }
	
	public string? LastContactMobile { get; set; }
    
	/// <summary>
	/// HeirType is a non-nullable enum, so it reads its zero value when no heir is set, while
	/// HeirId and the heir birth date are nullable.
	/// </summary>
	public ReservedAreaEnums.HeirType HeirType { get; set; }
   
	public Guid? HeirId  { get; set; }
	
	public string? HeirFirstName { get; set; }
	
	public string? HeirLastName { get; set; }
	
	public string? HeirBirthCountry { get; set; }
	
	public string? HeirBirthCounty { get; set; }
	
	public string? HeirBirthCity { get; set; }
	
	public DateTime? HeirBirthDate { get; set; }
	
	public string? HeirFiscalCode { get; set; }
	
	public string? HeirResidenceStreetType { get; set; }
	
	public string? HeirResidenceStreetName { get; set; }
	
	public int HeirResidenceStreetNumber { get; set; }
	
	public string? HeirResidenceStreetExtension { get; set; }
	
	public string? HeirResidenceCity {get; set; }
	
	public string? HeirResidenceCounty { get; set; }
	
	public string? HeirResidencePostCode { get; set; }
	
	public string? SubscriberAgentCode { get; set; }
}
