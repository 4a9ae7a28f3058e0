/*
 * Reports a contract update as a success flag, the billing frequency and related record ids, with
 * nullable address ids.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHContractUpdateResultDTOOut
{
	public bool Success { get; set; }
	
	public int BillingFrequency { get; set; }
	
	public int DomiciliationDataId { get; set; }
	
	public Guid? CCOwnerAddressId { get; set; }
	
	public Guid? BillingAddressId { get; set; }
	
	public Guid? LastBillingAddressId { get; set; }
}
