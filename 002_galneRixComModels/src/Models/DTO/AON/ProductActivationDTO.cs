using galneRix.Com.Models.DTO.Com;
using System;

namespace galneRix.Com.Models.DTO.AON
{
    public class ProductActivationDTO
    {
        public int Id { get; set; }

        //Identificativo unico dell'ordine del prodotto
        public string ProductCode { get; set; }

        //Codice proposta (non disponibile per quei prodotti che non prevedono la fase di proposta)
        public string ProposalCode { get; set; }

        //0 = Provvisorio (richiesta creata ma ancora in fase di raccolta dati cliente)
        //1 = Definitivo (Fase chiusa)
        public int ActivationStatusId { get; set; }

        //Note sullo stato di attivazione
        public string ActivationStatusNotes { get; set; }

        //Referente se Persona Fisica, altrimenti Referente dell'azienda
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerSurname { get; set; }

        //Valorizzato solo in caso di Persona Fisica
        public DateTime? BirthdayDate { get; set; }

        //Valorizzato solo in caso di Persona Fisica
        public string CustomerSex { get; set; }

        //Valorizzato solo in caso di Persona Giuridica
        public string CompanyName { get; set; }
        public string FiscalCode { get; set; }

        //Identifica la coppia fornitura (= consumi di un servizio), fare riferimento al documento “POD PDR.docx”
        public string ContractCode { get; set; }
        public string PodCode { get; set; }
        //0= Residenziale
        //1= Non residenziale
        public int BusinessType { get; set; }
        public string EMail { get; set; }
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string Province { get; set; }
        public string Region { get; set; }
        public string Country { get; set; }
        public string IstatCode { get; set; }
        public string SupplierActivationCode { get; set; }
        public DateTime ProposalDate { get; set; }

        public DateTime? SignedOrSubscribedDate { get; set; }
        public DateTime? StartActivationDate { get; set; }
        public DateTime? ActivationDate { get; set; }
        public DateTime? FirstCancelDate { get; set; }
        public DateTime? EndingDate { get; set; }
        public int NoticeSentToCustomerStatus { get; set; }
        public DateTime? NoticeSentToCustomerDate { get; set; }
        public int RequestSentToSupplierStatus { get; set; }
        public DateTime? RequestSentToSupplierDate { get; set; }
        public int SupplierResponseStatus { get; set; }
        public DateTime? SupplierResponseDate { get; set; }
        public string SupplierResponseNote { get; set; }
        public int ConfirmationSentToCustomerStatus { get; set; }
        public DateTime? ConfirmationSentToCustomerDate { get; set; }
        public bool IsCancelled { get; set; }
        public DateTime? CancellationRequestDate { get; set; }
        public DateTime? CancellationDate { get; set; }
        public int CancellationRequestSentToSupplierStatus { get; set; }
        public DateTime? CancellationRequestSentToSupplierDate { get; set; }
        public int SupplierCancellationResponseStatus { get; set; }
        public DateTime? SupplierCancellationResponseDate { get; set; }
        public string SupplierCancellationResponseNote { get; set; }
        public string AgentNote { get; set; }
        public string OperatorCode { get; set; }
        public int OperatorSalesChannel { get; set; }
        public string SupplierCustomerCode { get; set; }
        public string SupplierProductDetails1 { get; set; }
        public string SupplierProductDetails2 { get; set; }
        public string SupplierProductDetails3 { get; set; }
        public string SalesPersonCode { get; set; }
        public string SalesPointCode { get; set; }
        public int? CreationdUserId { get; set; }
        public DateTime CreationDate { get; set; }
        public int? LastUpdateUserId { get; set; }
        public DateTime? LastUpdateDate { get; set; }

    }

}
