using galneRix.Com.Models.DTO.ERP;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME281DTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_ME281_galneRix_Ragion_Sociale_Cliente_ContractCode
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// ENUM
        /// </summary>
        [Required]
        public ServiceTypeEnum ServiceType { get; set; }

        /// <summary>
        /// SUBENTRO || VOLTURA_CON_VARIAZIONE || ESECUZIONE_LAVORI_CON_VARIAZIONE
        /// Max length: 10
        /// </summary>
        [Required]
        public string ServiceRequestType { get; set; }

        /// <summary>
        /// NOME E COGNOME//RAG.SOCIALE intestatario utenza
        /// Compleanno customer fullname 
        /// validazione: max 50, if vuoto non inviare
        /// </summary>
        public string CustomerFullname { get; set; }

        public string CustomerCompleteAddress { get; set; }

        public string QuotationNumber { get; set; }

        public string QuotationEndDate { get; set; }

        /// <summary>
        /// DATI centro gestione utenza
        /// </summary>
        public string DistributorDescription { get; set; }

        /// <summary>
        /// DATI centro gestione utenza
        /// </summary>
        public int TimeExecutionWorks { get; set; }

        public string TraceabilityCode { get; set; }

        public string OdlNumber { get; set; }

        public string RequestDate { get; set; }

        public string DeliveryAddressStreetCompleteName { get; set; }

        public string DeliveryAddressPostalCode { get; set; }

        public string DeliveryAddressStreetNumber { get; set; }

        public string DeliveryAddressCity { get; set; }

        public string DeliveryAddressProvince { get; set; }

        public string ResidentialCompleteStreetName { get; set; }

        public string ResidentialPostalCode { get; set; }

        public string ResidentialCity { get; set; }

        public string ResidentialProvince { get; set; }

        public string ResidentialCountry { get; set; }

        public List<ERPCostDetailsDTO> RequestCostDetails { get; set; }

        public decimal VATPercent { get; set; }

        /// <summary>
        /// NOME store
        /// PMSETOREA
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// PDV di galneRix dove è stato fatto il contratto
        /// </summary>
        public string ShopCompleteName { get; set; }

        /// <summary>
        /// NOME AGENTE
        /// </summary>
        public string UserCreation { get; set; }

        public string QuotationDate { get; set; }

        public string QuotationNotificationDate { get; set; }

        public QuotationTypeEnum QuotationType { get; set; }

        public MediumTypeEnum MediumType { get; set; }

        public string ContractSignatureDate { get; set; }

        public string ContractSignatureLocation { get; set; }

        public string ByMeans { get; set; }

        public string StampAndSign { get; set; }

        public string OperatorSignatureDate { get; set; }

        public string PaymentMethodNote1 { get; set; }

        public string PaymentMethodNote2 { get; set; }

        public string PaymentMethodNote3 { get; set; }

        public decimal DistributorQuotationAmount { get; set; }
    }
}
