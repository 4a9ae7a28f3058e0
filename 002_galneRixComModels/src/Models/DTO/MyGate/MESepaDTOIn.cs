/*
 * Input container for a direct-debit mandate: a required file path plus optional text for the
 * account holder, the bank account, the subscriber, the customer and contract, and the sales
 * channel and signature markers. Every field except the two flags is a string, so no IBAN, tax
 * code or date format is verified at this level.
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class MESepaDTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_MESepa_Domiciliazone_ContractCode
        /// Max length: 50
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        public string ServiceRequestType { get; set; }

        public string DomiciliationCode { get; set; }

        public string DomiciliationOwnerFullName { get; set; }

        public string DomiciliationOwnerTaxCode { get; set; }

        public string DomiciliationOwnerAddress { get; set; }

        public string DomiciliationOwnerPostalCode { get; set; }

        public string DomiciliationOwnerCity { get; set; }

        public string DomiciliationOwnerProvince { get; set; }

        public string DomiciliationOwnerCountryCode { get; set; }

        /// <summary>
        /// This is free text; no attribute checks its length or checksum.
        /// </summary>
        public string DomiciliationOwnerIBAN { get; set; }

        public string DomiciliationOwnerSwiftCode { get; set; }

        public string DomiciliationBankName { get; set; }

        public string DomiciliationBankBranch { get; set; }

        public string DomiciliationSubscriptorLastName { get; set; }

        public string DomiciliationSubscriptorName { get; set; }

        public string DomiciliationSubscriptorTaxCode { get; set; }

        public string CustomerFullName { get; set; }

        public string CustomerTaxCode { get; set; }

        public string ContractCode { get; set; }

        public string ProposalCode { get; set; }

        public string PodCode { get; set; }

        public string SalesAgentCodeWebSite { get; set; }

        public string WebContractSignature { get; set; }

        public string CallCenterSignature { get; set; }

        public string CustomSignature { get; set; }

        public string RevisionCode { get; set; }

        /// <summary>
        /// Both flags default to false when not set.
        /// </summary>
        public bool IsNotReservedArea { get; set; }

        public string ContractSignatureCity { get; set; }

        /// <summary>
        /// Three separate agent-code fields exist (SalesAgentCodeWebSite, SalesAgentCodeFeaDisabled
        /// and SalesAgentCode), and the class does not choose among them.
        /// </summary>
        public string SalesAgentCodeFeaDisabled { get; set; }

        public string SalesAgentCode { get; set; }

        public bool DirectNetwork { get; set; }
    }
}
