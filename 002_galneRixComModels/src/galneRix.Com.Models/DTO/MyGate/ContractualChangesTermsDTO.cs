using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using static galneRix.Com.Models.Enums.MyGate.MyGateEnums;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ContractualChangesTermsDTO
    {
        /// <summary>
        /// Flag che identifica la modifica dei dati di contatto
        /// </summary>
        public bool IsContactDataChanged { get; set; } = false;

        /// <summary>
        /// Flag che identifica la modifica della data entro la quale spedire bollette all'indirizzo e-mail SPECIFICATO nella scheda 'dati di contatto'
        /// </summary>
        public bool IsEmailForwardChanged { get; set; } = false!;

        /// <summary>
        /// Flag che identifica la modifica della domiciliazione Bancaria
        /// </summary>
        public bool IsDomiciliationDataChanged { get; set; } = false;

        /// <summary>
        /// Flag che identifica se la revoca della domiciliazione Bancaria è confermata
        /// </summary>
        public bool IsSepaRevocation { get; set; } = false;

        /// <summary>
        /// Flag che identifica la modifica dell'indirizzo di spedizione delle bollette
        /// </summary>
        public bool IsBillAddressDataChanged { get; set; } = false;

        /// <summary>
        /// Flag che identifica la modifica degli sconti
        /// </summary>
        public bool IsDiscountsDataChanged { get; set; } = false;

        /// <summary>
        /// Flag che identifica la modifica dei dati contrattuali
        /// </summary>
        public bool IsContractualDataChanged { get; set; } = false;

        /// <summary>
        /// Flag che identifica la modifica dei consensi privacy
        /// </summary>
        public bool IsPrivacyAuthorizationChanged { get; set; } = false!;

        /// <summary>
        /// Flag che identifica la modifica dell'offerta commerciale
        /// </summary>
        public bool IsCommercialOfferChanged { get; set; } = false!;

        /// <summary>
        /// Flag che identifica la modifica dei dati catastali
        /// </summary>
        public bool IsCadastralDataChanged { get; set; } = false!;

        /// <summary>
        /// Flag che identifica la modifica del numero di dipendenti del cliente
        /// </summary>
        public bool IsEmployeeNumberChanged { get; set; } = false!;

        /// <summary>
        /// Flag che identifica la modifica del fatturato annuo del cliente
        /// </summary>
        public bool IsAnnualBillingChanged { get; set; } = false!;        

        /// <summary>
        /// Flag per contratto Elettrico con Potenza >= 1Mw (Field_PODMTMaster: Nr POD MT Master)
        /// </summary>
        public bool IsOtherPODInMtChanged { get; set; } = false!;

        /// <summary>
        /// Flag che identifica il caso "Network Direct", che prevede configurazioni automatiche dei dati di accesso al cliente
        /// </summary>
        public bool IsDirectNetwork { get; set; } = false!;

        /// <summary>
        /// Flag che identifica il caso "Call Center", che prevede configurazioni automatiche dei dati di accesso al cliente
        /// </summary>
        public bool IsCallCenter { get; set; } = false!;

        /// <summary>
        /// Indica se la richiesta di variazione contrattuale richiede tutti gli step di validazione del caso: in caso positivo auto-verifica dell'operatore e secondo login da parte del responsabile qualità contrattuale
        /// </summary>
        public bool IsValidationOfRequest { get; set; } = false!;

        /// <summary>
        /// Aggiunta la possibilità di modificare alcuni campi contrattuali (in particolare la data di firma)
        /// solo per gli utenti autorizzati 
        /// </summary>
        public bool EditContractualDataPermissionEnabled { get; set; } = false!;

        /// <summary>
        /// Data firma della modifica richiesta
        /// </summary>
        public DateTime? ModificationSignatureDate { get; set; } = null;

        /// <summary>
        /// Città firma della modifica richiesta
        /// </summary>
        public string? ModificationSignatureCity { get; set; } = null;

        /// <summary>
        /// Nome addetto alle vendite che effettua la modifica contrattuale
        /// </summary>
        public string? ModificationSalesAgentName { get; set; } = null;

        /// <summary>
        /// Codice dell'addetto alle vendite che effettua la modifica contrattuale
        /// </summary>
        public string? ModificationSalesAgentCode { get; set; } = null;

        /// <summary>
        /// Username utente che effettua la modifica contrattuale
        /// </summary>
        public string? LoggedUserEmail { get; set; } = null!;

        /// <summary>
        /// Lista di sconti RDS e SPLIT da eliminare
        /// </summary>
        public DiscountRSDTO? DeletedRSDiscounts { get; set; } = null!;

        [ValidateComplexType]
        public ContractualChangesTermsDataDTO ContractualData { get; set; } = new();
        public ContractualChangesTermsDataDTO ContractualDataOld { get; set; } = new();

        [ValidateComplexType]
        public DiscountDTO Discounts { get; set; } = new();
        public DiscountDTO DiscountsOld { get; set; } = new();        
        public DiscountDTO AddedDiscount { get; set; } = new();


        /// <summary>
        /// Indirizzo di spedizione delle bollette
        /// </summary>
        [ValidateComplexType]
        public ERPAddress DeliveryAddress { get; set; } = new();

        /// <summary>
        /// Flag che indica se il cliente è italiano o estero
        /// </summary>
        public CompilationTypeEnum ContactDetailsCompilationType { get; set; } = CompilationTypeEnum.Manual;

        [ValidateComplexType]
        public OldContactDetailsDTOOut ContactDetailsOld { get; set; } = new();

        /// <summary>
        /// Destinatario delle bollette
        /// </summary>
        [ValidateComplexType]
        public BillContactsDTOOut ContactDetails { get; set; } = new();

        /// <summary>
        /// Flag che indica se il cliente è italiano o estero
        /// </summary>
        public CompilationTypeEnum OwnerCompilationType { get; set; } = CompilationTypeEnum.Manual;

        /// <summary>
        /// Flag che indica se il cliente è italiano o estero
        /// </summary>
        public CompilationTypeEnum SubscriptorCompilationType { get; set; } = CompilationTypeEnum.Manual;

        /// <summary>
        /// Modalità di pagamento dal ERP
        /// </summary>
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO PaymentMethodSelect { get; set; } = new();

        /// <summary>
        /// Dati SEPA
        /// </summary>
        public PaymentMethodDomiciliationDTO PaymentMethodDomiciliationOld { get; set; } = new();

        /// <summary>
        /// Dati SEPA
        /// </summary>
        [ValidateComplexType]
        public PaymentMethodDomiciliationDTO PaymentMethodDomiciliation { get; set; } = new();

        /// <summary>
        /// Flag che indica se il cliente è italiano o estero
        /// </summary>
        public CompilationTypeEnum BillAddressCompilationType { get; set; } = CompilationTypeEnum.Manual;

        [ValidateComplexType]
        public ERPPdrSupplyDTOOut BillAddressOld { get; set; } = new();

        /// <summary>
        /// Indirizzo di fornitura
        /// </summary>
        [ValidateComplexType]
        public ERPPdrSupplyDTOOut BillAddress { get; set; } = new();

        /// <summary>
        /// Dati catastali di fornitura
        /// </summary>
        [ValidateComplexType]
        public ERPCadastralDataDTOIn CadastralData { get; set; } = new();

        /// <summary>
        /// Dati catastali di fornitura
        /// </summary>
        public ERPCadastralDataDTOIn CadastralDataOld { get; set; } = new();

    }
}
