using System;

namespace galneRix.Com.Models.DTO.ERP;

/// <summary>
/// Rappresenta una partita cliente tornata da ERP
/// </summary>
public class PartitaClienteDTOOut
{
    /// <summary>
    /// E' la PK su ERP che identifica la partita cliente
    /// </summary>
    public string Key { get; set; }
    /// <summary>
    /// Il codice cliente
    /// </summary>
    public string CustomerCode { get; set; }

    /// <summary>
    /// Il codice contratto
    /// </summary>
    public string ContractCode { get; set; }

    /// <summary>
    /// Indica il numero della partita cliente
    /// </summary>
    public int CustomerLedgerEntryCode {  get; set; }

    /// <summary>
    /// Indica il numero di documento
    /// </summary>
    public string DocumentNumber { get; set; }

    /// <summary>
    /// Indica il numero di bolletta
    /// </summary>
    public string BillNumber { get; set; }

    /// <summary>
    /// Indica il tipo di documento
    /// </summary>
    public int DocumentType {  get; set; }

    /// <summary>
    /// Indica l'anno di fatturazione
    /// </summary>
    public int Year {  get; set; }

    /// <summary>
    /// La data di registrazione del documento
    /// </summary>
    public DateTime PostingDate { get; set; }

    /// <summary>
    /// La data di creazione del documento
    /// </summary>
    public DateTime CreationDate { get; set; }

    /// <summary>
    /// La data del documento
    /// </summary>
    public DateTime DocumentDate { get; set; }

    /// <summary>
    /// La data di scadenza del documento
    /// </summary>
    public DateTime? DueDate { get; set; }

    /// <summary>
    /// Data di messa a disposizione della fattura ERP
    /// </summary>
    public DateTime? OperationDate { get; set; }

    /// <summary>
    /// L'importo già pagato
    /// </summary>
    public decimal ImportoPagato { get; set; }

    /// <summary>
    /// Il valore originale importo del documento in Euro
    /// </summary>
    public decimal OriginalAmount { get; set; }

    /// <summary>
    /// L'importo originale del documento nella valuta
    /// </summary>
    public decimal Amount { get; set; }

    /// <summary>
    /// L'importo residuo del documento nella valuta
    /// </summary>
    public decimal RemainingAmount { get; set; }

    /// <summary>
    /// L'importo dovuto della mora
    /// </summary>
    public decimal InterestArrearsAmountToPay {  get; set; }

    /// <summary>
    /// L'importo pagato della mora
    /// </summary>
    public decimal PaidInterestArrearsAmount {  set; get; }

    /// <summary>
    /// L'importo totale da pagare in Euro
    /// </summary>
    public decimal TotalInvoice { get; set; }

    /// <summary>
    /// L'importo da pagare in Euro
    /// </summary>
    public decimal TotalToPay { get; set; }

    /// <summary>
    /// L'importo già pagato in Euro
    /// </summary>
    public decimal TotalPaid { get; set; }

    /// <summary>
    /// Il codice erogazione / riscossione
    /// </summary>
    public string PaymentMethodCode { get; set; }

    /// <summary>
    /// La desc erogazione
    /// </summary>
    public string PaymentMethodDescriptionIssue { get; set; }
    /// <summary>
    /// La desc riscossione
    /// </summary>
    public string PaymentMethodDescriptionCollection { get; set; }

    /// <summary>
    /// Indica se è domiciliata
    /// </summary>
    public bool IsDomiciled { get; set; }

    /// <summary>
    /// Indica se è soggetto ad avviso
    /// </summary>
    public bool BankReceipt { get; set; }

    /// <summary>
    /// Indica se è aperta
    /// </summary>
    public bool IsOpen { get; set; }

    /// <summary>
    /// Indica se è pagata
    /// </summary>
    public bool IsPaid { get; set; }

    /// <summary>
    /// Indica se è riscossa
    /// </summary>
    public bool IsCollected { get; set; }

    /// <summary>
    /// Whether it's applicable to a TV fee
    /// </summary>
    public bool CanoneTV {  get; set; }

    /// <summary>
    /// Se il documento è a rate
    /// </summary>
    public bool IsInstallment { get; set; }

    /// <summary>
    /// Il n° delle rate del documento
    /// </summary>
    public int InstallmentCount { get; set; }

    /// <summary>
    /// Se l'importo è sotto il minimo
    /// </summary>
    public bool BelowMinimumAmount { get; set; }

    /// <summary>
    /// Lo stato del contratto
    /// </summary>
    public int ContractStatus { get; set; }

    /// <summary>
    /// Se il documento ha una richiesta
    /// </summary>
    public bool HasInstallmentRequest { get; set; }

    /// <summary>
    /// La descrizione del documento
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Il messaggio per il destinatario
    /// </summary>
    public string MessageToRecipient { get; set; }

    /// <summary>
    /// La descrizione del tipo di fattura
    /// </summary>
    public string InvoiceTypeDescription {  get; set; }

    /// <summary>
    /// Il tipo di servizio
    /// </summary>
    public string ServiceType { get; set; }

    /// <summary>
    /// Da quale partita di credito è stata chiusa
    /// </summary>
    public int ClosedByEntryNo {  set; get; }

    /// <summary>
    /// Quale ufficio ha generato la partita di credito che ha chiuso
    /// </summary>
    public string ClosingOfficeDescription {  set; get; }

    /// <summary>
    /// La data in cui la partita è stata chiusa
    /// </summary>
    public DateTime? ClosedAtDate {  get; set; }
    /// <summary>
    /// La data di chiusura del documento
    /// </summary>
    public DateTime? ClosingDate { get; set; }
    /// <summary>
    /// Il lotto di chiusura del documento
    /// </summary>
    public string ClosingBatch {  set; get; }

    /// <summary>
    /// Nel caso sia una rettifica, il documento originale
    /// </summary>
    public string OriginalDocument { get; set; }

    /// <summary>
    /// Il n° lettura quando è una tabella bolletta
    /// </summary>
    public int ReadingNumber {  get; set; }

    /// <summary>
    /// Il tipo lettura quando è una tabella bolletta
    /// </summary>
    public string ReadingType { get; set; }

    /// <summary>
    /// Il valore lettura quando è una tabella bolletta
    /// </summary>
    public string ReadingValue { get; set; }

    /// <summary>
    /// La data lettura quando è una tabella bolletta
    /// </summary>
    public DateTime? ReadingDate { get; set; }

    /// <summary>
    /// Se il documento è caricato da utente è la data inserimento
    /// Se è un documento è la data ricezione
    /// </summary>
    public DateTime? UserDate {  get; set; }

    /// <summary>
    /// La data di inserimento pagamento
    /// </summary>
    public DateTime? PaymentInsertDate { get; set; }

    /// <summary>
    /// La data di registrazione del pagamento
    /// </summary>
    public DateTime? PaymentRegistrationDate { get; set; }

    /// <summary>
    /// La data di riscossione
    /// </summary>
    public DateTime? CollectionDate {  get; set; }

    /// <summary>
    /// Il formato di stampa
    /// </summary>
    public string PrintFormat { get; set; }

    /// <summary>
    /// Indica lo stato dell'invio
    /// </summary>
    public int InvoiceSendingType { get; set; }

    /// <summary>
    /// La data di invio mail fattura
    /// </summary>
    public DateTime? InvoiceEmailSentDate { get; set; }
    /// <summary>
    /// L'indirizzo mail fattura
    /// </summary>
    public string InvoiceEmailAddress {  get; set; }

    /// <summary>
    /// Lo spedizioniere fattura
    /// </summary>
    public string InvoiceShipper { get; set; }

    /// <summary>
    /// La data consegna stampatore fattura
    /// </summary>
    public DateTime? InvoicePrinterDeliveryDate {  get; set; }

    /// <summary>
    /// La data consegna spedinzioniere fattura
    /// </summary>
    public DateTime? InvoiceCarrierDeliveryDate {  get; set; }

    /// <summary>
    /// Se la fattura è stata restituita
    /// </summary>
    public string InvoiceReturnDeliveryFlag {  get; set; }

    /// <summary>
    /// La data ritorno consegna fattura
    /// </summary>
    public DateTime? InvoiceReturnDeliveryDate { get; set; }
    /// <summary>
    /// Le note ritorno consegna fattura
    /// </summary>
    public string InvoiceReturnDeliveryNotes {  get; set; }
    /// <summary>
    /// Lo stato della rettifica
    /// </summary>
    public string RectificationStatus {  get; set; }

    /// <summary>
    /// Lo stato del esenzione
    /// </summary>
    public string ExemptionStatus {  get; set; }

    /// <summary>
    /// La nota rettifica inserita in negozio
    /// </summary>
    public string RectificationShopNote {  get; set; }

    /// <summary>
    /// La nota rettifica inserita in ufficio
    /// </summary>
    public string RectificationOfficeNote {  get; set; }

    /// <summary>
    /// Il motivo della rettifica
    /// </summary>
    public int RectificationReason { get; set; }

    /// <summary>
    /// La data del primo sollecito
    /// </summary>
    public DateTime? FirstReminderDate {  get; set; }

    /// <summary>
    /// La data scadenza del primo sollecito
    /// </summary>
    public DateTime? FirstReminderDueDate {  get; set; }

    /// <summary>
    /// Il numero di sollecito
    /// </summary>
    public string FirstReminderNumber { get; set; }

    /// <summary>
    /// Se è recuperabile
    /// </summary>
    public bool DebtCollection { get; set; }

    /// <summary>
    /// La compagnia per il recupero crediti
    /// </summary>
    public string DebtCollectionCompany { get; set; }

    /// <summary>
    /// Lo stato della richiesta rimborso
    /// </summary>
    public string RefundStatus { get; set; }

    /// <summary>
    /// Il codice rateizzazione
    /// </summary>
    public string InstallmentPlan { get; set; }

    /// <summary>
    /// Indica se lo scaduto per costi di sospensione / riattivazione esiste.
    /// </summary>
    public bool ToPayForReactivation {  get; set; }

    /// <summary>
    /// Indica il codice ISTAT di riferimento
    /// </summary>
    public string IstatCode {  get; set; }

    /// <summary>
    /// Il codice dell'agente di vendita
    /// </summary>
    public string AgentCode { get; set; }

    /// <summary>
    /// Indica se il documento è sollecitabile
    /// </summary>
    public bool IsCollectable { get; set; }

    /// <summary>
    /// Indica la frequenza di fatturazione della partita cliente
    /// </summary>
    public string BillingFrequency {  get; set; }

}
