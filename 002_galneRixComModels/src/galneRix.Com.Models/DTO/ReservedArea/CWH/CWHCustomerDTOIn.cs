using galneRix.Com.Models.DTO.ERP.Customers;
using static galneRix.Com.Models.Enums.Com.Enums;
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHCustomerDTOIn
{
	public Guid Id { get; set; } 
	public string? FirstName { get; set; }
	public string? LastName { get; set; }
	public string? CustomerCode { get; set; } //Codice Cliente
	public ReservedAreaEnums.SubjectType SubjectType { get; set; } //Soggetto
	public DateTime BirthDate { get; set; } //Data di nascita
	public string? BirthCity { get; set; } // Città di nascita
	public string? BirthCounty { get; set; } // Provincia di nascita
	public string? BirthCountry { get; set; } //Stato di nascita
	public ReservedAreaEnums.Sex Sex { get; set; } //Sesso
	public string? FiscalCode { get; set; } //Codice Fiscale 
	public ApplicationType ApplicationType { get; set; } //Tipo Delega
	public string? Telephone { get; set; } //Recapito Telefonico
	public CWHTelephoneDTOOut? Mobile { get; set; } //Cellulare
	public string? PrimaryEmail { get; set; } //Email Principale 
	public ReservedAreaEnums.IDDocumentType DocumentType { get; set; }  //Tipo Documento
	public string? DocumentNumber { get; set; }  //Numero Documento 
	public string? DocumentReleasedBy { get; set; } //Ente rilascio Documento 
	public DateTime? DocumentReleasedDate { get; set; } //Data rilascio documento
	public string? CompanyName { get; set; } //Ragione Sociale
	public string? VAT { get; set; } //PartitaIVA
	public string? RepresentativeFiscalCode { get; set; } //Codice Fiscale Rapp. Legale
	public string? RepresentativeCompleteName { get; set; }	// Nome Completo Rapp. Legale
	public string? PECEmail { get; set; } //Email certificata PEC Principale 
	public string? AdministrativeReference { get; set; } // Riferimento Amministrativo
	public string? OUCode { get; set; } // CodiceUO
	public string? CIGCode { get; set; } //CIG
	public string? CUPCode { get; set; } //CUP
	public ERPCustomerAddressDTOOut? ResidenceAddress { get; set; }

}
