/*
 * Input for the ME135 document: request, signer, customer, billing, cadastral and supply point
 * data plus sales-agent and signature strings, held as plain auto-properties with no logic or
 * defaults. Five members carry [Required], and it only has an effect when a DataAnnotations
 * validator runs over the object.
 */
using System.ComponentModel.DataAnnotations;
using static galneRix.Com.Models.Enums.Com.ERPEnums;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME135DTOIn
    {
        //PROPRIETA' UNICHE DELLA ME135
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// As a value type this is never null, so an omitted value arrives as 0 and still satisfies
        /// [Required]; the same holds for SubjectType below.
        /// </summary>
        [Required]
        public ServiceTypeEnum ServiceType { get; set; }

        [Required]
        public string ServiceRequestType { get; set; }

        /// <summary>
        /// Under default RequiredAttribute settings a null, empty or whitespace city fails, whereas
        /// ContractSignatureDate has no attribute and stays unchecked text.
        /// </summary>
        [Required]
        public string ContractSignatureCity { get; set; }
        public string ContractSignatureDate { get; set; }

        //PROPRIETA' POTENZIALMENTE UTILI PER PIU' MODELLI MY GATE: ME135, ME291 ME297
        [Required]
        public SubjectTypeEnum SubjectType { get; set; }
        /// <summary>
        /// Carries no attribute and holds 0 when unset.
        /// </summary>
        public ContractTypePowerEnum ServiceTypePower { get; set; }
        public string CustomerFullName { get; set; }
        public string CustomerBirthPlace { get; set; }
        public string CustomerBirthProvince { get; set; }
        public string CustomerBirthDate { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerProvince { get; set; }
        public string CustomerZipCode { get; set; }
        public string CustomerCountry { get; set; }
        public string CustomerCompleteAddress { get; set; }
        public string CustomerCompleteNumber { get; set; }
        public string CustomerTaxCode { get; set; }
        public string CustomerVatNumber { get; set; }
        public string CustomerAtecoCode { get; set; }
        public string CustomerLegalRepresentativeTaxCode { get; set; }
        public string CustomerLegalRepresentativeName { get; set; }
        public string BillingCompleteAddress { get; set; }
        public string BillingStreetNumber { get; set; }
        public string BillingCity { get; set; }
        public string BillingProvince { get; set; }


        /// <summary>
        /// A plain enum next to the free-text AnotherRightOwner; nothing in the class links the
        /// two.
        /// </summary>
        public CadastralDataOwnerTitleEnum CadastralDataOwnerTitle { get; set; }
        public string AnotherRightOwner { get; set; }

        /// <summary>
        /// The supply point address fields are separate from the customer and billing address
        /// groups, and nothing here copies values between them.
        /// </summary>
        public string PodCode { get; set; }
        public string PodProvince { get; set; }
        public string PodCity { get; set; }
        public string PodStreetNumber { get; set; }
        public string PodCompleteAddress { get; set; }
        public string PodCompleteNumber { get; set; }

        public bool IsResidentGas { get; set; }

        public string SalesAgentCode { get; set; }

        //attributi stopwalkin
        public string SalesAgentCodeWebSite { get; set; }
        public string CallCenterSignature { get; set; }
        public string CustomSignature { get; set; }
        public string WebContractSignature { get; set; }
        public string SalesAgentCodeFeaDisabled { get; set; }
    }
}
