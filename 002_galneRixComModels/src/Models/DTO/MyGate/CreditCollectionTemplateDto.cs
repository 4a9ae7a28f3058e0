/*
 * Data carriers for editing credit-collection templates, uploading a CSV of communications and
 * handing a communication over for sending. TemplateFormDataDto fills the choice lists whose
 * SelectItemDto<T> ids line up with the selections and ids held by TemplateFiltersDto and
 * TemplateOptionsDto. TemplateDetailsDto combines a description with one filter set and one option
 * set. NewCommunicationDto carries an upload, ImportResultDto reports its outcome, and
 * CommunicationForSendDto bundles options, filters and item rows. The DataAnnotations attributes
 * do nothing on their own and only take effect when a validator or form validation is run over an
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Every list starts empty, so a consumer can bind or iterate without null checks. ServiceTypes
    /// uses int? ids to match TemplateFiltersDto.ServiceTypeId, and SendChannels uses int ids to
    /// match TemplateOptionsDto.SendChannelId.
    /// </summary>
    public class TemplateFormDataDto
    {
        public List<SelectItemDto<int?>> ServiceTypes { get; set; } = new();
        public List<SelectItemDto<string>> BillingFrequencies { get; set; } = new();
        public List<SelectItemDto<string>> CustomerTypes { get; set; } = new();
        public List<SelectItemDto<string>> ModelSendTypes { get; set; } = new();
        public List<SelectItemDto<string>> UserStates { get; set; } = new();
        public List<SelectItemDto<string>> UserStateReasons { get; set; } = new();
        public List<SelectItemDto<string>> ReminderTerms { get; set; } = new();
        public List<SelectItemDto<string>> AgentCodes { get; set; } = new();
        public List<SelectItemDto<int>> SendChannels { get; set; } = new();
    }

    /// <summary>
    /// Can sit beside the non-generic SelectItemDto in the same namespace because the type
    /// parameter count differs. For an unconstrained T, T? on a value type is just T, so
    /// SelectItemDto&lt;int&gt;.Id is a plain int that defaults to 0, while
    /// SelectItemDto&lt;int?&gt;.Id can be null.
    /// </summary>
    public class SelectItemDto<T>
    {
        public T? Id { get; set; }
        public string? Text { get; set; }
    }

    public class TemplateFiltersDto
    {
        public int Id { get; set; } // ID di CreditSetModelli

        /// <summary>
        /// Zero passes and any negative value fails.
        /// </summary>
        [Range(0, int.MaxValue, ErrorMessage = "Il valore deve essere positivo.")]
        public int DaysAfterInvoiceDue { get; set; }

        public int? ServiceTypeId { get; set; } // Tipologia servizio

        /// <summary>
        /// Required alone only fails on null, so an empty list would pass. MinLength(1) is what
        /// rejects the empty default. It reads the count of the runtime value, which the default
        /// List provides. The same pairing is used on the other required selections below.
        /// </summary>
        [Required(ErrorMessage = "Selezionare almeno una frequenza di fatturazione.")]
        [MinLength(1, ErrorMessage = "Selezionare almeno una frequenza di fatturazione.")]
        public IEnumerable<string> SelectedBillingFrequencies { get; set; } = new List<string>();

        [Required(ErrorMessage = "Selezionare almeno un tipo soggetto.")]
        [MinLength(1, ErrorMessage = "Selezionare almeno un tipo soggetto.")]
        public IEnumerable<string> SelectedCustomerTypes { get; set; } = new List<string>();

        /// <summary>
        /// Required never fails on a non-nullable decimal, so Range does the real check. The
        /// default 0 fails with the "maggiore di zero" message, while 0.01 passes.
        /// </summary>
        [Required(ErrorMessage = "L'importo minimo fattura è obbligatorio.")]
        [Range(0.01, (double)decimal.MaxValue, ErrorMessage = "L'importo deve essere maggiore di zero.")]
        public decimal MinimumInvoiceAmount { get; set; }

        public bool ExcludeInvoicedSms { get; set; }

        public bool ExcludeWithReminder { get; set; }

        /// <summary>
        /// Has no attributes, so an empty list is valid and excludes nothing.
        /// </summary>
        public IEnumerable<string> SelectedModelSendTypesToExclude { get; set; } = new List<string>();

        [Required(ErrorMessage = "Selezionare almeno uno stato utenza.")]
        [MinLength(1, ErrorMessage = "Selezionare almeno uno stato utenza.")]
        public IEnumerable<string> SelectedUserStates { get; set; } = new List<string>();

        [Required(ErrorMessage = "Selezionare almeno una causale utenza.")]
        [MinLength(1, ErrorMessage = "Selezionare almeno una causale utenza.")]
        public IEnumerable<string> SelectedUserStateReasons { get; set; } = new List<string>();

        [Required(ErrorMessage = "Selezionare almeno un termine sollecito.")]
        [MinLength(1, ErrorMessage = "Selezionare almeno un termine sollecito.")]
        public IEnumerable<string> SelectedReminderTerms { get; set; } = new List<string>();

        [Required(ErrorMessage = "Selezionare almeno un codice agente.")]
        [MinLength(1, ErrorMessage = "Selezionare almeno un codice agente.")]
        public IEnumerable<string> SelectedAgentCodes { get; set; } = new List<string>();

        public bool ExcludeWithRidReversal { get; set; }

        public bool ExcludeClosingInvoices { get; set; }

        public bool ExcludeTvLicenseFee { get; set; }

        /// <summary>
        /// The four balance bounds carry no attributes and all default to 0. Any decimal passes
        /// validation here, including negatives or a minimum above its maximum.
        /// </summary>
        public decimal MinUserBalance { get; set; }

        public decimal MaxUserBalance { get; set; }

        public decimal MinCustomerBalance { get; set; }

        public decimal MaxCustomerBalance { get; set; }

        public bool RecordRidReversal { get; set; }

        public bool ExcludeRaiCanone { get; set; }

        public bool ExcludeClosingBills { get; set; }

        public bool ExcludeBillsWithRidReversal { get; set; }

        public bool ExcludeAlreadySolicited { get; set; }

        /// <summary>
        /// Defaults to 1 so that a fresh instance is valid. For example, 0 or 101 fails, while 1
        /// and 100 pass.
        /// </summary>
        [Range(1, 100, ErrorMessage = "Il valore deve essere tra 1 e 100.")]
        public int MaxGroupableInvoices { get; set; } = 1;

        /// <summary>
        /// Not validated. The two single-value selections that follow default to an empty string
        /// rather than null.
        /// </summary>
        public IEnumerable<string> SelectedContractStatuses { get; set; } = new List<string>(); // OnyxContractStatus
        public string SelectedContractStatusReason { get; set; } = string.Empty; // OnyxStatusReason
        public string SelectedPaymentTerms { get; set; } = string.Empty; // OnyxPaymentTerms
    }

    public class TemplateOptionsDto
    {
        public int Id { get; set; } // ID di CreditSetModelli

        /// <summary>
        /// The default 0 fails, so a send channel has to be picked before the options validate.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessage = "Selezionare un canale di invio.")]
        public int SendChannelId { get; set; }

        /// <summary>
        /// Required also rejects an empty or whitespace-only string. MaxLength counts string
        /// Length, so 160 characters pass and 161 fail. Both this field and EmailHtmlBody are
        /// required whatever SendChannelId holds.
        /// </summary>
        [Required(ErrorMessage = "Il testo SMS è obbligatorio.")]
        [MaxLength(160, ErrorMessage = "Il testo SMS non può superare 160 caratteri.")]
        public string? SmsText { get; set; }

        /// <summary>
        /// MaxLength lets null through, so the grouped text is optional and only capped at 160.
        /// </summary>
        [MaxLength(160, ErrorMessage = "Il testo SMS non può superare 160 caratteri.")]
        public string? GroupedSmsText { get; set; }

        [Required(ErrorMessage = "Il testo Email è obbligatorio.")]
        public string? EmailHtmlBody { get; set; }

        public string? GroupedEmailHtmlBody { get; set; }
        public bool GroupSends { get; set; }

        /// <summary>
        /// Like MinimumInvoiceAmount, the default 0 fails Range, so a positive value must be
        /// entered.
        /// </summary>
        [Range(0.01, (double)decimal.MaxValue, ErrorMessage = "L'importo deve essere maggiore di zero.")]
        public decimal MaxRedirectAmount { get; set; } // Importo massimo da rimandare al giorno successivo

        public bool ArchiveToCrm { get; set; }
    }

    /// <summary>
    /// Filters and Options are created up front, so a new instance is never null-deep. A standard
    /// Validator.TryValidateObject call on this type checks only Description, so the nested objects
    /// need their own validation pass.
    /// </summary>
    public class TemplateDetailsDto
    {
        public int Id { get; set; } // ID di CreditSetModelli

        [Required(ErrorMessage = "La descrizione è obbligatoria.")]
        public string Description { get; set; } = null!; // Da CreditSetModelli

        public TemplateFiltersDto Filters { get; set; } = new TemplateFiltersDto();
        public TemplateOptionsDto Options { get; set; } = new TemplateOptionsDto();
    }

    public class NewCommunicationDto
    {
        /// <summary>
        /// On an int?, Required fails only when the value is null.
        /// </summary>
        [Required(ErrorMessage = "Selezionare un tipo modello.")]
        public int? TemplateId { get; set; }
        public string? SendModelType { get; set; }

        /// <summary>
        /// Required rejects a null array, and MinLength(1) rejects a zero-byte upload.
        /// </summary>
        [Required(ErrorMessage = "Caricare un file CSV.")]
        [MinLength(1, ErrorMessage = "Il file CSV non può essere vuoto.")]
        public byte[]? CsvFileContent { get; set; }

        [Required(ErrorMessage = "Nome del file mancante.")]
        public string? CsvFileName { get; set; }

        /// <summary>
        /// EmailAddress lets null through, so the notification address is optional.
        /// </summary>
        [EmailAddress(ErrorMessage = "Indirizzo email non valido.")]
        public string? NotificationEmail { get; set; }
    }

    public class ImportResultDto
    {
        public int TestataId { get; set; }
        public int CommunicationId { get; set; }
        public int TotalUploaded { get; set; }
        public int TotalDiscarded { get; set; }
        /// <summary>
        /// A plain settable flag that is not computed from TotalDiscarded, so whoever fills the
        /// result has to set both.
        /// </summary>
        public bool HasDiscards { get; set; }
        public byte[]? DiscardFileContent { get; set; }
        public string? DiscardFileName { get; set; }
        public List<CommunicationItemDetailDto>? ImportedItems { get; set; }
    }

    public class CommunicationItemGroupDto
    {
        public string? CustomerCode { get; set; }
        public string? ContractCode { get; set; }
        public string? SendTypeDescription { get; set; }
        public int SendStatus { get; set; }
    }

    public class CommunicationItemDetailDto
    {
        public int Id { get; set; }
        public string? CustomerCode { get; set; }
        public string? ContractCode { get; set; }
        public string? BillNumber { get; set; }
        public string? AccountingDocumentNumber { get; set; }
        public DateTime? DueDate { get; set; }
        public decimal ResidualAmount { get; set; }
        public decimal CustomerBalance { get; set; }
        public decimal UserBalance { get; set; }
        public bool SendMessage { get; set; }
        public int SendStatus { get; set; }
        public string? DestinationLink { get; set; }
        public string? EncryptedKey { get; set; }
        public string? PhoneNumber { get; set; }
        public string? Email { get; set; }
        public string? CustomerName { get; set; }
        public string? AgentCode { get; set; }
        public string? BillingFrequency { get; set; }
        public string? ReminderTermsCode { get; set; }
        public bool? SmsAuth { get; set; }
        public bool? EmailAuth { get; set; }
    }

    /// <summary>
    /// Options and Filters are nullable here, unlike TemplateDetailsDto where they are always
    /// created.
    /// </summary>
    public class CommunicationForSendDto
    {
        public int Id { get; set; } // ID di CreditSetModelli
        public TimeSpan? ScheduledSendTime { get; set; }     // Ora schedulazione
        public TemplateOptionsDto? Options { get; set; }
        public TemplateFiltersDto? Filters { get; set; }
        public List<CommunicationItemToSendDto>? ItemsToSend { get; set; }
    }

    public class CommunicationItemToSendDto
    {
        public int Id { get; set; }
        public int StatoInvio { get; set; }
        public string? CustomerCode { get; set; }
        public string? ContractCode { get; set; }
        public string? BillNumber { get; set; }
        public DateTime? DueDate { get; set; }
        public decimal ResidualAmount { get; set; }
        public decimal CustomerBalance { get; set; }
        public string? DestinationLink { get; set; }
        public string? PhoneNumber { get; set; }
        public string? Email { get; set; }
        public string? CustomerName { get; set; }
        /// <summary>
        /// Non-nullable here, whereas CommunicationItemDetailDto holds both authorisations as
        /// bool?.
        /// </summary>
        public bool SmsAuth { get; set; }
        public bool EmailAuth { get; set; }
        public bool SendMessage { get; set; }
        public bool GroupThisSend { get; set; }
    }
}
