/*
 * Input for the ME79 document: header data about the sales agent, request, offer and signatures,
 * followed by flags that say which parts of the contract changed. There is no attribute or logic,
 * so every value is taken as given.
 */
using galneRix.Com.Models.DTO.ERP;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System;
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME79DTOIn
    {
        //ATTRIBUTI RIPORTATI NELLA INTESTAZIONE
        public string FilePath { get; set; }
        public ServiceTypeEnum ServiceType { get; set; }
        public string SalesAgentName { get; set; }
        public string SalesAgentCode { get; set; }
        /// <summary>
        /// When left unset this is null rather than an empty list.
        /// </summary>
        public List<ERPCostDetailsDTO> RequestCostDetails { get; set; }
        public string ShopName { get; set; }
        public string SalesAgentCodeWebSite { get; set; }
        public string ServiceRequestType { get; set; }
        public string UserCreation { get; set; }
        /// <summary>
        /// This is the only real date type in the class and it is nullable, so an absent creation
        /// date reads as null while the other dates are strings.
        /// </summary>
        public DateTime? CreationDate { get; set; }
        public string DateActivationDeactivation { get; set; }
        public bool DirectNetwork { get; set; }
        public string WebContractSignature { get; set; }
        public string CallCenterSignature { get; set; }
        public string CustomSignature { get; set; }
        public string CommercialOfferStartDate { get; set; }
        public string OfferDescription { get; set; }
        public string SalesAgentCodeFeaDisabled { get; set; }

        //ATTRIBUTI DELLA STESSA ME 79 (MyGate)
        public bool ContractualDataEdit { get; set; }
        public bool ContactsEdit { get; set; }
        public bool PaymentDataEdit { get; set; }
        public bool InvoiceContactEdit { get; set; }
        public bool CadastralDataEdit { get; set; }
        public bool PrivacyDataEdit { get; set; }
        /// <summary>
        /// Each edit flag is false when unset, and nothing here keeps OnlyOfferChanged consistent
        /// with the other flags.
        /// </summary>
        public bool OnlyOfferChanged { get; set; }
        public string ContractSignatureDate { get; set; }
        public string ContractSignatureCity { get; set; }
    }
}
