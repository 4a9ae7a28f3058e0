/*
 * Collects the uploads for a service request recap, together with the flags that decide which
 * uploads are required. RequiredObjectIf ties each of seven files to one bool by its name. The
 * identity and cadastral documents are required when their NotRequired flag is false, and the
 * other five when their Mandatory flag is true. TaxCode and DelegateTaxCode have no such rule, and
 * ValidateComplexType marks all nine files for nested validation.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.Enums.Com;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentRecapDTO
    {
    public string ServiceRequestCode {get;set;}
     = null;
	public ERPEnums.SubjectTypeEnum SubjectType {get;set;}
	/// <summary>
	/// These flags all default to false. On a fresh object, then, the identity document and
	/// cadastral survey count as required and the five Mandatory-driven files do not.
	/// </summary>
	public bool IsDelegateMandatory {get;set;}
	public bool IsDelegationDocumentMandatory {get;set;}
	public bool IsDisalimentabilityMandatory {get;set;}
	public bool IsPeopleLiftingMandatory {get;set;}
	public bool IsBillMandatory {get;set;}
	public string CustomerCode {get;set;}
     = null;
	/// <summary>
	/// DelegateId is a plain int that starts at 0, while OfferHeaderId is nullable and starts null,
	/// so only the latter can express no value.
	/// </summary>
	public int DelegateId {get;set;}
	public int? OfferHeaderId {get;set;}
     = null;
	public bool IsIdDocumentNotRequired {get;set;}
	public bool IsCadastralDocumentNotRequired {get;set;}

        /// <summary>
        /// The first argument must match the flag's property name exactly. For example, with
        /// IsIdDocumentNotRequired left false, a missing IdentityDocument fails with the identity
        /// document message.
        /// </summary>
        [RequiredObjectIf("IsIdDocumentNotRequired", false, ErrorMessage = "Documento Identita' obbligatorio")]
        [ValidateComplexType]
        public FileDTO IdentityDocument { get; set; }
         = null;

        [ValidateComplexType]
        public FileDTO TaxCode { get; set; }
         = null;

        /// <summary>
        /// DelegateIdentityDocument follows IsDelegateMandatory, while DelegationDocument follows
        /// the separate IsDelegationDocumentMandatory, so either can be required without the other.
        /// </summary>
        [RequiredObjectIf("IsDelegateMandatory", true, ErrorMessage = "Documento Identita' Delegato obbligatorio")]
        [ValidateComplexType]
        public FileDTO DelegateIdentityDocument {get;set;}
     = null;

        [ValidateComplexType]
        public FileDTO DelegateTaxCode { get; set; }
         = null;

        [RequiredObjectIf("IsCadastralDocumentNotRequired", false, ErrorMessage = "Visura Camerale obbligatorio")]
        [ValidateComplexType]
        public FileDTO CadastralSurvey {get;set;}
     = null;

        [RequiredObjectIf("IsDisalimentabilityMandatory", true, ErrorMessage = "Documenti Disalimentabilità obbligatori")]
        [ValidateComplexType]
        public FileDTO DisalimentabilityDocument {get;set;}
     = null;

        [RequiredObjectIf("IsPeopleLiftingMandatory", true, ErrorMessage = "Documenti Sollevamento persone obbligatori")]
        [ValidateComplexType]
        public FileDTO PeopleLiftingDocument {get;set;}
     = null;

        [RequiredObjectIf("IsBillMandatory", true, ErrorMessage = "Bolletta obbligatoria")]
        [ValidateComplexType]
        public FileDTO BillDocument {get;set;}
     = null;
    
        /// <summary>
        /// DelegationDocument has no initializer, but as a reference property it still starts null
        /// like the others.
        /// </summary>
        [RequiredObjectIf("IsDelegationDocumentMandatory", true, ErrorMessage = "Documento di Delega obbligatorio")]
        [ValidateComplexType]
        public FileDTO DelegationDocument {get;set;}
    }
}
