/*
 * Data carriers for turning an uploaded communication into rows to save, plus lookup shapes for
 * contracts, bills, balances and billing frequencies, and the request, entity and result shapes
 * for template scheduling. EnrichmentResultDto and FilterValidationResult gather rejection reasons
 * for one row. Only EnrichmentResultDto derives its success from them. The remaining types are
 * plain property bags, and the attributes on ScheduleConfigurationDto apply only when a validator
 * runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class TemplateForImportDto
    {
        /// <summary>
        /// The null! initialisers leave both properties null until assigned, despite their
        /// non-nullable types.
        /// </summary>
        public TemplateFiltersDto Filters { get; set; } = null!;
        public TemplateOptionsDto Options { get; set; } = null!;
    }

    public class NewCommunicationToSaveDto
    {
        public int? TemplateId { get; set; }
        public int UserId { get; set; }
        public string? SendModelType { get; set; }
        public byte[]? CsvFileContent { get; set; }
        public int UploadedCount { get; set; }
        public int DiscardedCount { get; set; }
        public byte[]? DiscardFileContent { get; set; }
        /// <summary>
        /// Null until assigned, like the properties of TemplateForImportDto. UploadedCount and
        /// DiscardedCount are set independently and nothing ties them to the size of this list.
        /// </summary>
        public List<NewCommunicationItemToSaveDto> ValidItems { get; set; } = null!;
    }

    public class NewCommunicationItemToSaveDto
    {
        public bool SendMessage { get; set; }
        public int SendStatus { get; set; }
        public string? CustomerCode { get; set; }
        public string? ContractCode { get; set; }
        public string? BillNumber { get; set; }
        public string? AccountingDocumentNumber { get; set; }
        public DateTime? DueDate { get; set; }
        public decimal ResidualAmount { get; set; }
        public decimal CustomerBalance { get; set; }
        public decimal UserBalance { get; set; }
        public string? DestinationLink { get; set; }
        public string? EncryptedKey { get; set; }
        public string? PhoneNumber { get; set; }
        public string? Email { get; set; }
        public string? CustomerName { get; set; }
        public string? AgentCode { get; set; }
        public string? SubscriberAgentCode { get; set; }
        public string? BillingFrequency { get; set; }
        public string? ReminderTermsCode { get; set; }
        /// <summary>
        /// Non-nullable here, so an unset authorisation reads as false.
        /// </summary>
        public bool SmsAuth { get; set; }
        public bool EmailAuth { get; set; }
    }

    public class FrequencyDTO
    {
        public string Code { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string PrintDescription { get; set; } = string.Empty;
        /// <summary>
        /// An int that defaults to 0 when not filled. The string members default to empty rather
        /// than null.
        /// </summary>
        public int AnnualRepetitionNo { get; set; }
        public int StartingMonth { get; set; }
    }

    /// <summary>
    /// Same shape as ContractBalanceDto, differing only in whether the balance is keyed by customer
    /// or by contract.
    /// </summary>
    public class CustomerBalanceDto
    {
        public string CustomerCode { get; set; } = string.Empty;
        public decimal TotalBalance { get; set; }
        public decimal OverdueAmount { get; set; }
        public int OpenInvoices { get; set; }
        public DateTime? LastPaymentDate { get; set; }
    }

    public class ContractBalanceDto
    {
        public string ContractCode { get; set; } = string.Empty;
        public decimal TotalBalance { get; set; }
        public decimal OverdueAmount { get; set; }
        public int OpenInvoices { get; set; }
        public DateTime? LastPaymentDate { get; set; }
    }

    public class ContractDetailsDto
    {
        public string ContractCode { get; set; } = string.Empty;
        public string CustomerCode { get; set; } = string.Empty;
        public string CustomerName { get; set; } = string.Empty;
        public int Status { get; set; }
        public string StatusReasonCode { get; set; } = string.Empty;
        public string PaymentTermsCode { get; set; } = string.Empty;
        public string PaymentMethodCode { get; set; } = string.Empty;
        public string BillingFrequency { get; set; } = string.Empty;
        public string AgentCode { get; set; } = string.Empty;
        public string SubscriberAgentCode { get; set; } = string.Empty;
        public string ServiceTypeCode { get; set; } = string.Empty;
        public string CustomerType { get; set; } = string.Empty;
        public DateTime CreationDate { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public bool SmsAuthorization { get; set; }
        public bool EmailAuthorization { get; set; }
    }

    public class BillCreditCollectionDetailsDto
    {
        public string BillNumber { get; set; } = string.Empty;
        public string ContractCode { get; set; } = string.Empty;
        public bool IsClosingBill { get; set; }
        public bool HasRidReversal { get; set; }
        public int RidReversalEntryNo { get; set; }
    }

    /// <summary>
    /// Every string defaults to empty instead of null, unlike NewCommunicationItemToSaveDto, so
    /// code reading these rows never sees null text unless one is assigned.
    /// </summary>
    public class CreditCollectionCommRigheInviiDto
    {
        public int Id { get; set; }
        public bool SendMessage { get; set; }
        public int SendStatus { get; set; }
        public string CustomerCode { get; set; } = string.Empty; // 'CodCliente' --> deriva da TabContratti
        public string ContractCode { get; set; } = string.Empty; // 'CodContratto' --> deriva da TabContratti
        public string BillNumber { get; set; } = string.Empty; // 'NumBollettaOFattura'
        public string AccountingDocumentNumber { get; set; } = string.Empty; // 'NumDocumentoContabile'
        public DateTime? DueDate { get; set; } // 'DataScadenza'
        public decimal ResidualAmount { get; set; } // 'ImportoResiduo'
        public decimal CustomerBalance { get; set; } // 'SaldoCliente'
        public decimal UserBalance { get; set; } // 'SaldoUtenza'
        public string DestinationLink { get; set; } = string.Empty; // 'LinkDestinazione'
        public string EncryptedKey { get; set; } = string.Empty; // 'ChiaveCifrata'
        public string PhoneNumber { get; set; } = string.Empty; // 'NumeroTelefono'
        public string Email { get; set; } = string.Empty; // 'Email'
        public string CustomerName { get; set; } = string.Empty; // 'RagioneSociale'
        public string AgentCode { get; set; } = string.Empty; // 'CodiceAgente'
        public string SubscriberAgentCode { get; set; } = string.Empty; // 'CodiceAgenteAbbonato'
        public string BillingFrequency { get; set; } = string.Empty; // 'FrequenzaFatturazione'
        public string ReminderTermsCode { get; set; } = string.Empty; // 'CodiceTermineSoll'
        public bool SmsAuth { get; set; }
        public bool EmailAuth { get; set; }
    }

    public class EnrichmentResultDto
    {
        public NewCommunicationItemToSaveDto? Item { get; set; }
        /// <summary>
        /// Starts empty, so IsSuccess can call Any() on a fresh instance.
        /// </summary>
        public List<string> RejectionReasons { get; set; } = new List<string>();
        
        /// <summary>
        /// Recomputed on each read and true only when an item is present and no reason was
        /// recorded. For example, an item with one reason gives false, and a null item with no
        /// reasons also gives false.
        /// </summary>
        public bool IsSuccess => Item != null && !RejectionReasons.Any();
    }

    public class FilterValidationResult
    {
        /// <summary>
        /// Set independently of RejectionReasons, so a result can carry reasons while IsValid is
        /// true unless the producer keeps them in step.
        /// </summary>
        public bool IsValid { get; set; }
        public List<string> RejectionReasons { get; set; } = new List<string>();
    }

    public class ScheduleConfigurationDto
    {
        public int? Id { get; set; } // ID di CreditSetSchedulazioneModelli
        
        /// <summary>
        /// On the nullable TemplateId and SendTime, Required fails only on null. On Frequency it
        /// also rejects empty or whitespace text.
        /// </summary>
        [Required(ErrorMessage = "Selezionare un modello.")]
        public int? TemplateId { get; set; }
        
        [Required(ErrorMessage = "Specificare l'ora di invio.")]
        public TimeSpan? SendTime { get; set; } // Ora schedulazione
        
        [Required(ErrorMessage = "Selezionare la periodicità.")]
        public string? Frequency { get; set; } // Periodicità schedulazione
        
        // Proprietà aggiuntive per visualizzazione
        public string? TemplateName { get; set; }
        public string? FrequencyDescription { get; set; }
    }
    
    public class ScheduleFrequencyDto
    {
        /// <summary>
        /// Both values stay null until set, despite their non-nullable types.
        /// </summary>
        public string Value { get; set; } = null!;
        public string Description { get; set; } = null!;
    }

    public class SaveScheduleResultDto
    {
        public bool Success { get; set; }
        /// <summary>
        /// Nullable, so a result can report failure without any schedule id.
        /// </summary>
        public int? ScheduleId { get; set; }
        public string? Message { get; set; }
    }
    
    public class ScheduleEntityDto
    {
        public int Id { get; set; }
        public int? IdModello { get; set; } // Da CreditSetSchedulazioneModelli
        public TimeSpan? OraInvioSchedulato { get; set; } // Ora schedulazione dalla tabella CreditSetSchedulazioneModelli
        /// <summary>
        /// Held as an int? here, while ScheduleConfigurationDto.Frequency is a string.
        /// </summary>
        public int? TipoPeriodicitaInvio { get; set; } // Periodicità schedulazione dalla tabella CreditSetSchedulazioneModelli
        public string? TemplateDescription { get; set; } // Descrizione del modello dalla tabella CreditSetModelli
    }
}
