using System;
using galneRix.Com.Models.DataAnnotation;
using ServiceTypeEnum = galneRix.Com.Models.Enums.Com.ERPEnums.ServiceTypeEnum;
using ContractTypeStatusEnum = galneRix.Com.Models.Enums.Com.ERPEnums.ContractTypeStatusEnum;
using BillSendingTypeEnum = galneRix.Com.Models.Enums.Com.ERPEnums.BillSendingTypeEnum;
using PaymentMethodEnum = galneRix.Com.Models.Enums.Com.ERPEnums.PaymentMethodEnum;

namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPCustomerContractDTOOut
    {
        /// <summary>
        /// PROPRIETà ERP : No (Codice generato in automatico per il contratto)
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Bill-to Customer No. (Codice che rappresenta l'anagrafica a cui appartiene il contratto)
        /// </summary>
        public string CustomerCode { get; set; }

        /// <summary>
        /// PROPRIETà ERP : SF Contract Reference (Codice che rappresenta il numero del contratto)
        /// </summary>
        public string ContractCode { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Commodity Type Code (Codice che rappresenta l'ERPServiceTypeEnum da utilizzare per la proprietà Service Type)
        /// </summary>
        public string ERPServiceTypeCode { get; set; }

        ///<summary>
        /// PROPRIETà ERP : Commodity Type Code/Value calculated (Servizio che corrisponde alla commodity del contratto)
        ///</summary>
        public ServiceTypeEnum ServiceType { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Commodity Type Value calculated (Valore testuale del Servizio che corrisponde alla commodity del contratto)
        /// </summary>
        public string ServiceTypeText { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Account Status (Codice che rappresenta lo status del contratto da utilizzare per la proprietà Status)
        /// </summary>
        public int ERPAccountStatus { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Account Status Value calculated (Stato del Contratto)
        /// </summary>
        public ContractTypeStatusEnum AccountStatus { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Account Status Value calculated (Testo che rappresenta lo stato del Contratto)
        /// </summary>
        public string? AccountStatusDescription { get; set; }

        public string BillingFrequency { get; set; }

        public string AccountType { get; set; }

        public string MarketType { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Account Type (Tipo di contratto)
        /// </summary>
        public int ContractType { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Bill Sending Type Code (Codice che rappresenta il metodo di invio fattura al cliente da utilizzare per la proprietà Bill Sending Type)
        /// </summary>
        public int ERPBillSendingType { get; set; }

        ///<summary>
        /// PROPRIETà ERP : Bill Sending Type Code/Value calculated (Tipo di metodo di invio fattura che corrisponde al contratto)
        ///</summary>
        public BillSendingTypeEnum BillSendingType { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Bill Sending Type Code" (Fattura invio Text)
        /// </summary>
        public string BillSendingTypeDescription { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Status Reason Code
        /// </summary>
        public string ContractStatusCode { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Primary Meter/Redelivery (Codice del punto di Prelievo/Erogazione del contratto)
        /// </summary>
        public string? Pod { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Correspondent to City | Address Book
        /// </summary>
        public string DeliveryCity { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Correspondent to Post Code | Address Book
        /// </summary>
        public string DeliveryPostalCode { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Correspondent to Province Code | Address Book
        /// </summary>
        public string DeliveryProvinceCode { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Correspondent to Zone Code | Address Book
        /// </summary>
        public string DeliveryZoneCode { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Correspondent to Address | Address Book
        /// </summary>
        public string DeliveryFullAddress { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Payment Method Code (Metodo di pagamento del contratto)
        /// </summary>
        public string ERPPaymentMethodCode { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Payment Method Code/Payment Method Value calculated (Modalità di Pagamento contratto)
        /// </summary>
        public PaymentMethodEnum PaymentMethodCode { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Payment Method Value calculated (Testo che indica la modalità di pagamento del contratto)
        /// </summary>
        public string? PaymentMethodDescription { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Ship-to Contact Mobile Phone No. (Email del contratto)
        /// </summary>
        public string? Email { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Correspondent Offer Description | BusinessOffferDataset (Offerta del contratto)
        /// </summary>
        public string? ActiveOffer { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Opened Date
        /// </summary>
        public DateTime? DateOpened { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Closed Date
        /// </summary>
        public DateTime? DateClosed { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Edit Date
        /// </summary>
        public DateTime? DateEdit { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Corrisponde a ContractApplication.IsPrimaryAddressResident
        /// </summary>
        public bool? IsResident { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Corrisponde a ContractApplication.IsResidentToBe
        /// </summary>
        public bool? IsResidentToBe { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Corrisponde a ContractApplication.IsResidentToBe (Data di decorrenza del contratto se 'IsResidentToBe' è TRUE)
        /// </summary>
        [DateGreaterThanAnotherDate("DateOpened", ErrorMessage = "Data di decorrenza deve essere maggiore di quella di apertura")]
        public DateTime? EffectiveDateToBe { get; set; }

        /// <summary>
        /// PROPRIETà ERP : pagina dettagli
        /// </summary>
        public ERPCustomerContractDetailsDTOOut? ContractDetails { get; set; }

        /// <summary>
        /// PROPRIO GALNERIX : se a TRUE mostra i dati specifici della proprietà "ContractDetails"
        /// </summary>
        public bool ShowDetails { get; set; }

        /// <summary>
        /// PROPRIO GALNERIX : serve per capire se il punto può inserire AE1
        /// </summary>
        public bool AE1AviableResponse { get; set; }
        public string StatusReasonCode { get; set; }
        public string? AccountClass { get; set; }
    }
}
