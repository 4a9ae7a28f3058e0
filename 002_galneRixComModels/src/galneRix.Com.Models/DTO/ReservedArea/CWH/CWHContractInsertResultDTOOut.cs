/*
 * Returns the new contract's Guid together with optional ids of related records, any of which may
 * be null.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHContractInsertResultDTOOut
{
	public Guid ContractId { get; set; }
	
	public int? DomiciliationDataId { get; set; }
	
	public Guid? CCOwnerAddressId { get; set; }
	
	public Guid? BillingAddressId { get; set; }
	
	public Guid? LastBillingAddressId { get; set; }
	
	public int? CadastralDataId { get; set; }
}
