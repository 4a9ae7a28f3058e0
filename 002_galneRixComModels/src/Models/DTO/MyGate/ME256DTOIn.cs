using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME256DTOIn
    {
        /// <summary>
        /// prefisso nome file
        /// </summary>
        [Required]
        public ServiceTypeEnum ServiceType { get; set; }

        /// <summary>
        /// Nome file must match with _
        /// "FTI_" + prefixType + "_Attribuzione-codice-" + ContractCode 
        /// prefixType in base a SubjectType: 
        ///             private MS || CF, 
        ///             public PA || IPA
        ///             microBusiness CF+ || CF
        ///             business CF+ ||
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        [Required]
        public string ContractSignatureDate { get; set; }

        /// <summary>
        /// contract signature city
        /// </summary>
        [Required]
        public string ContractSignatureCity { get; set; }

        /// <summary>
        /// contract code
        /// </summary>
        [Required]
        public string ContractCode { get; set; }

        /// <summary>
        /// proposal code
        /// </summary>
        public string ProposalCode { get; set; }

        /// <summary>
        /// Pod/Pdr code
        /// </summary>
        public string PodCode { get; set; }

        /// <summary>
        /// customer fiscal code
        /// </summary>
        public string CustomerFiscalCode { get; set; }

        /// <summary>
        /// vat number
        /// </summary>
        public string VatNumber { get; set; }
    }
}
