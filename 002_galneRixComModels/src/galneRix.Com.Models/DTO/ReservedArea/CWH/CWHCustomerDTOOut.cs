/*
 * Carries one customer record for output, covering person and company data, contact details,
 * identity document, representative, public administration codes and address. The address is held
 * as a required Guid key plus an optional nested object.
 */
using static galneRix.Com.Models.Enums.Com.Enums;
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHCustomerDTOOut
{
	public Guid Id { get; set; }

	public ApplicationType ApplicationType { get; set; }
	
	public string? CustomerCode { get; set; }

	public string? agencyId { get; set; }
	public string? RequestType { get; set; }
	
	public ReservedAreaEnums.SubjectType SubjectType { get; set; }
	
	public string? CompanyName { get; set; }
	
	public string? FirstName { get; set; }
	
	public string? LastName { get; set; }
	
	/// <summary>
	/// BirthDate is not nullable, so a record without one reads DateTime.MinValue.
	/// </summary>
	public DateTime BirthDate { get; set; }
	
	public string? BirthPlace { get; set; }
	
	public string? BirthCounty { get; set; }
	
	public string? BirthCountry { get; set; }
	
	public ReservedAreaEnums.Sex Sex { get; set; }
	
	public string? FiscalCode { get; set; }
	
	public string? VAT { get; set; }
	
	public string? Telephone { get; set; }
	
	public CWHTelephoneDTOOut? Mobile { get; set; }
	
	public string? PrimaryEmail { get; set; }
	
	public ReservedAreaEnums.IDDocumentType IDDocumentType { get; set; }
	
	public string? IDDocumentNumber { get; set; } 
	
	public string? IDDocumentReleasedBy { get; set; }
	
	public DateTime? IDDocumentTypeReleaseDate { get; set; }
	
	public DateTime? IDDocumentExpirationDate { get; set; }
	
	public string? RepresentativeName { get; set; }
	
	public string? RepresentativeFiscalCode { get; set; }
	
	/// <summary>
	/// Both flags default to false when not set.
	/// </summary>
	public bool ForcedFiscalCode { get; set; }
	
	public bool InBlackList { get; set; }
	
	public string? PECEmail { get; set; }
	
	/// <summary>
	/// AddressId is a non-nullable Guid, so it reads Guid.Empty when no key is set, even if Address
	/// is null.
	/// </summary>
	public Guid AddressId { get; set; }
	
	public CWHAddressDTOOut? Address { get; set; }
	
	public string? AdministrationReference { get; set; }
	
	public string? OUCode { get; set; }
	
	public string? CIGCode { get; set; }
	
	public string? CUPCOde { get; set; }
}
