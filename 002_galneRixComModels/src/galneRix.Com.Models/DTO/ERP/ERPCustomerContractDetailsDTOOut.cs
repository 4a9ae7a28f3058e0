using System;

namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPCustomerContractDetailsDTOOut
    {
        /// <summary>
        /// PROPRIETà ERP : Balance Due (Saldo del contratto)
        /// </summary>
        public decimal Due { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Calculated (Numero di fatture da pagare )
        /// </summary>
        public decimal Balance { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Installment Threshold Value (Tetto massimo di rate oltre la quale inviare l'informazione a R1)
        /// </summary>
        public decimal InvoiceThresholdValue { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Max Days Invoice (Numero rate da pagare)
        /// </summary>
        public decimal InstallmentsSum { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Invoice Decline Value (Valore ripudio delle fatture)
        /// </summary>
        public decimal DeclineValue { get; set; }

        /// <summary>
        /// PROPRIETà ERP : SalesPerson Code | SalesPerson
        /// </summary>
        public string? SalesPersonName { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Responsabile Contratto Name
        /// </summary>
        public string? SubscribedBy { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Responsabile Contratto Code
        /// </summary>
        public string? SalesPersonCode { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Importo Perdita
        /// </summary>
        public string? ImportoPerdita { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Market Type Text | Basket
        /// </summary>
        public string? BasketDescription { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Business Compnay Name | BusinessCompanyDataset
        /// </summary>
        public string? BusinessCompanyName { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Offer Description | BusinessOffferDataset
        /// </summary>
        public string? OfferDescription { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Date Opened | BusinessOffferDataset
        /// </summary>
        public string? OfferStartingDate { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Advertising Origin Code | BusinessCompanyDataset
        /// </summary>
        public string? AdvertisingOriginCode { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Advertising Origin Text | BusinessCompanyDataset
        /// </summary>
        public string? AdvertisingOrigin { get; set; }

        /// <summary>
        /// PROPRIETà ERP : OfferF0 | BusinessOffferDataset
        /// </summary>
        public decimal OfferF0 { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Fascia f1 Fee | BusinessOffferDataset
        /// </summary>
        public decimal OfferF1 { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Fascia f23 Fee | BusinessOffferDataset
        /// </summary>
        public decimal OfferF23 { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Peak Price | BusinessOffferDataset
        /// </summary>
        public decimal OfferPeakPrice { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Out Peak Price | BusinessOffferDataset
        /// </summary>
        public decimal OfferOutsidePeakPrice { get; set; }

        /// <summary>
        /// PROPRIETà ERP : H24 | BusinessOffferDataset
        /// </summary>
        public decimal OfferH24 { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Signature Date | BusinessCompanyDataset
        /// </summary>
        public DateTime ContractSignatureDate { get; set; }

        /// <summary>
        /// PROPRIETà ERP : City | Customer
        /// </summary>
        public string? ContractCityName { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Opened Date | Contract.Dates
        /// </summary>
        public DateTime ContractDateOpened { get; set; }

        /// <summary>
        /// PROPRIETà ERP : POD | Customer
        /// </summary>
        public string? Pod { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Vulnerable (Valore numerico)
        /// </summary>
        public byte Vulnerable { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Vulnerable (Valore testuale)
        /// </summary>
        public string VulnerableText { get; set; }
    }
}
