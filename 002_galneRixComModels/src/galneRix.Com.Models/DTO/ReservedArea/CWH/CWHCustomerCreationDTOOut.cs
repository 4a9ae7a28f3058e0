/*
 * Returns the Guids of a created customer and of its address.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHCustomerCreationDTOOut
{
	public Guid AddressId { get; set; }
	
	public Guid CustomerId { get; set; }
}
