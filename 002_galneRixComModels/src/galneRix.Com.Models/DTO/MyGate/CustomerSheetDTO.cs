/*
 * Groups small parameter objects that carry only boolean flags, with no validation or behavior.
 * Every class has IsIndirectNetworkContractManagement, and the customer and contract-holder sheet
 * classes also carry IsDocumentSectionToShow.
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Same shape as ContractHolderSheetJsonParamsDTO, but the two stay separate types, so a change
    /// to one does not reach the other.
    /// </summary>
    public class CustomerSheetJsonParamsDTO
    {
        public bool IsDocumentSectionToShow { get; set; }
        public bool IsIndirectNetworkContractManagement { get; set; }
    }

    public class SupposedStartingDateJsonParamsDTO
    {
        public bool IsIndirectNetworkContractManagement { get; set; }
    }

    public class PodSheetJsonParamsDTO
    {
        public bool IsIndirectNetworkContractManagement { get; set; }
    }

    public class NewContractTermsJsonParamsDTO
    {
        public bool IsIndirectNetworkContractManagement { get; set; }
    }

    public class DocumentPrintJsonParamsDTO
    {
        public bool IsIndirectNetworkContractManagement { get; set; }
    }

    public class LastBillingSheetJsonParamsDTO
    {
        public bool IsIndirectNetworkContractManagement { get; set; }
    }

    public class ContractHolderSheetJsonParamsDTO
    {
        public bool IsDocumentSectionToShow { get; set; }
        public bool IsIndirectNetworkContractManagement { get; set; }
    }
}
