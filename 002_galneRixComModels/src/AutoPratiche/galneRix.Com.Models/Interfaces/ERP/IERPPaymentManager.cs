/*
 * Declares the asynchronous ERP payment contract: receipt reports, lookup maps per tenant, ledgers
 * and financial accounting, invoice payments, payment lists, suspended items and cancellations.
 * Each method returns a Task of ResponseDTOOut, so results travel in that wrapper. The receipt
 * methods chain by type: GetOpenAndYesterdayReceiptAsync yields receipt numbers for
 * GetPaymentControllerReceiptLinesAsync. Its lines feed GetReceiptReportsAsync, and those reports
 * feed GenerateReceiptReportAttachmentAsync, which returns a byte array. Payment lists follow the
 * same pattern: OpenPaymentListAsync and the yesterday queries produce ERPPaymentListDTO values
 * that RegisterPaymentAsync and CloseYesterdayPaymentListAsync consume.
 */
namespace galneRix.Com.Models.Interfaces.ERP
{
    using galneRix.Com.Models.DTO.Com;
    using galneRix.Com.Models.DTO.ERP;
    using galneRix.Com.Models.DTO.MyGate;
    using galneRix.Com.Models.Enums;
    using galneRix.Com.Models.Enums.Com;
    using galneRix.Com.Models.Enums.ERP;
    using static galneRix.Com.Models.Enums.Com.ERPEnums;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IERPPaymentManager
    {
        #region Public Methods
        Task<ResponseDTOOut<byte[]>> GenerateReceiptReportAttachmentAsync(List<ERPReceiptReportDTO> receiptReports);

        Task<ResponseDTOOut<List<string>>> GetOpenAndYesterdayReceiptAsync();

        Task<ResponseDTOOut<List<ERPReceiptLineDTO>>> GetPaymentControllerReceiptLinesAsync(List<string> receiptNumbers);

        /// <summary>
        /// isSepaDiscountValorized defaults to false. Defaults on interface members are compiled
        /// into each call site, so a call through this interface uses this value even if an
        /// implementation declares another one.
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetPaymentMethodsAsync(short tenantId, bool isSepaDiscountValorized = false);

        Task<ResponseDTOOut<Dictionary<string, string>>> GetERPPaymentMethodsAsync(short tenantId);

        Task<ResponseDTOOut<List<ERPReceiptReportDTO>>> GetReceiptReportsAsync(List<ERPReceiptLineDTO> receiptLines);

        Task<ResponseDTOOut<Dictionary<string, string>>> GetSepaTypologiesAsync(short tenantId);

        Task<ResponseDTOOut<ERPNexiTransaction>> ReadTransactionDetailAsync(string shopTransactionId, ERPNexiParameters parameters);

        Task<ResponseDTOOut<Dictionary<string, string>>> GetERPAccountingCollectionAsync(short tenantId);

        Task<ResponseDTOOut<Dictionary<string, string>>> GetERPPaymentTypesDropPointAsync(short tenantId);

        Task<ResponseDTOOut<Dictionary<string, string>>> GetERPInvoiceTypesAsync(short tenantId);

        /// <summary>
        /// excludeCollectionTypeUtent defaults to true here, in GetLedgersForOfficeAsync and in
        /// GetOpenedFinancialAccountingForOfficeAsync, so callers must pass false explicitly to
        /// turn the exclusion off.
        /// </summary>
        Task<ResponseDTOOut<LedgerDetailTableDTOOut>> GetLedgerDetailsAsync(LedgerDetailsFilterDTOIn filters, bool excludeCollectionTypeUtent = true);

        Task<ResponseDTOOut<CreditCollectionLedgerEntryDto>> GetCustomerLedgerEntryAsync(int entryNo);

        /// <summary>
        /// Returns a Task despite lacking the Async suffix, so callers still await it, and
        /// IsUserEnabledToViewFinancialAccounting is the same.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<Select2DTO>>> GetPaymentCodes(string filter);

        /// <summary>
        /// paymentTypes defaults to null, while ledgerStatus has no default, so every caller
        /// supplies the status list.
        /// </summary>
        Task<ResponseDTOOut<LedgerTableDTOOut>> GetLedgersForOfficeAsync(LedgerFilterDTOIn filters, List<ERPLedgerStatusEnum> ledgerStatus, List<ERPAccountingCollectionEnum> paymentTypes = null, bool excludeCollectionTypeUtent = true);

        /// <summary>
        /// paymentDate is nullable and dailyAccountingBancomat defaults to true. The returned
        /// string has the type that ClosePaymentAsync expects as paymentKey.
        /// </summary>
        Task<ResponseDTOOut<string>> GetActiveInvoiceKeyAsync(string invoiceNumber, string officeId, string erpUserId, ERPAccountingCollectionEnum paymentMethod, DateTime? paymentDate = null, bool dailyAccountingBancomat = true);

        Task<ResponseDTOOut<ERPActiveInvoiceDTOOut>> GetInvoiceDataAsync(ERPInvoiceTypeEnum invoiceType, string invoiceNumber);

        Task<ResponseDTOOut<bool>> InsertInvoiceLineAsync(ERPInvoiceLinePaymentDTOIn payment);

        Task<ResponseDTOOut<bool>> ClosePaymentAsync(string paymentKey, string userId);

        Task<ResponseDTOOut<bool>> CreateNewLedgerAsync(ERPAccountingCollectionEnum accountingCollectionEnum, string storeCode, string userCode);

        /// <summary>
        /// Uses the same ERPAccountingCollectionEnum as CreateNewLedgerAsync and
        /// FreezeAllOpenedLedgersAsync, together with string office and user codes.
        /// </summary>
        Task<ResponseDTOOut<LedgerTableDTOOut>> GetOpenedLedgersForOfficeAsync(string officeCode, ERPAccountingCollectionEnum ledgerPaymentType);

        Task<ResponseDTOOut<bool>> FreezeAllOpenedLedgersAsync(string officeCode, string userCode, ERPAccountingCollectionEnum ledgerPaymentType);

        Task<ResponseDTOOut<bool>> RegisterLedgerAsync(LedgerRegistrationDTOIn ledger);

        Task<ResponseDTOOut<bool>> IsClosingDateWorkingAsync(DateTime closingDate);

        Task<ResponseDTOOut<DateTime>> GetNextWorkingDayAsync(DateTime closingDate, int minDaysToSum);

        /// <summary>
        /// Unlike the parameterless PagoPa version, this one needs a book code and an int relation
        /// type. Its string result fits the bankAccount argument of CloseYesterdayPaymentListAsync.
        /// </summary>
        Task<ResponseDTOOut<string>> GetBankAccountAsync(string bookCode, int relationType);

        Task<ResponseDTOOut<List<ERPPaymentListDTO>>> GetYesterdayOpenAndFrozenPaymentListAsync(string bookCode, int paymentType);

        Task<ResponseDTOOut<bool>> CloseYesterdayPaymentListAsync(ERPPaymentListDTO paymentList, string bankAccount, DateTime closingDate);

        /// <summary>
        /// The same string accountingKey is taken by RegisterAccountingByAccountingKeyAsync and by
        /// ExecuteCheckBeforeFreezeFinancialAccountingAsync, which returns ledger detail rows.
        /// </summary>
        Task<ResponseDTOOut<bool>> FreezeAccountingByAccountKeyAsync(string accountingKey, string userCode);

        Task<ResponseDTOOut<bool>> RegisterAccountingByAccountingKeyAsync(string accountingKey, string userCode);

        Task<ResponseDTOOut<ERPNexiBillInfoDTO>> GetNexiBillInfoAsync(string customerAccountCode, string documentNumber);

        Task<ResponseDTOOut<List<ERPPaymentListDTO>>> GetOpenPaymentListAsync(string bookCode, int paymentType);

        Task<ResponseDTOOut<ERPPaymentListDTO>> OpenPaymentListAsync(string bookCode, string userCode, int paymentType);

        /// <summary>
        /// raiFeeLine is optional and defaults to null. paymentType and invoiceType are plain ints,
        /// so the compiler does not check them against any enum.
        /// </summary>
        Task<ResponseDTOOut<bool>> RegisterPaymentAsync(PaymentRegistrationListDTO payment, decimal amount, ERPPaymentListDTO paymentList, int paymentType, string bookCode, string userCode, int invoiceType, string shopCode, BillingListTableDTO raiFeeLine = null);

        /// <summary>
        /// ignoreInstallments defaults to false when omitted.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetPaymentTermsAsync(Select2ResultDTO filters, bool ignoreInstallments = false);

        Task<ResponseDTOOut<FinancialAccountingTableDTOOut>> GetOpenedFinancialAccountingForOfficeAsync(FinancialAccountingFilterDTOIn filters, bool excludeCollectionTypeUtent = true);

        Task<ResponseDTOOut<string>> GetPaymentTermsDescriptionAsync(string paymentTermsCode);

        Task<ResponseDTOOut<bool>> RegisterBankTransferPaymentAsync(PaymentCreationDTOIn payment);

        /// <summary>
        /// The enum is written with its full namespace because ERPEnums exists in both Enums.Com
        /// and Enums.ERP, which are both imported here, so the short name would be ambiguous.
        /// amount and commissionAmount are adjacent decimals, so swapping them still compiles.
        /// </summary>
        Task<ResponseDTOOut<bool>> InsertDropPointPaymentAsync(galneRix.Com.Models.Enums.ERP.ERPEnums.ERPPaymentTypeDropPoint standardPaymentType, string performanceType, string operationId, decimal amount, decimal commissionAmount, string userCode, string officeCode);

        /// <summary>
        /// Has fourteen positional parameters with several neighbours of the same type (strings,
        /// DateTimes, decimals and ints). An argument out of order compiles silently, so named
        /// arguments keep the mapping explicit.
        /// </summary>
        Task<ResponseDTOOut<bool>> RegisterPaymentStandardVersionAsync(string customerCode, string contractCode, DateTime documentDate, DateTime documentExpirationDate, decimal transactionAmount, decimal amountToPay, string paymentListNumber, string documentCode, int transactionId, int paymentType, int invoiceType, string bookCode, string userCode, string shopCode);

        /// <summary>
        /// Returns a string rather than a bool. description1 and description2 are adjacent strings
        /// that are easy to swap.
        /// </summary>
        Task<ResponseDTOOut<string>> InsertLegalInvoicePaymentAsync(string customerCode, string contractCode, string accountCode, decimal invoiceAmount, string vatProdPostGroup, string description1, string description2, DateTime invoiceDate);

        Task<ResponseDTOOut<bool>> CreateSuspendedAsync(ERPSuspendedCreationDTO model);

        /// <summary>
        /// The parameter is named Code with a capital C, and calls with named arguments must match
        /// that spelling.
        /// </summary>
        Task<ResponseDTOOut<ERPShopDTOOut>> GetNegozioAsync(string Code);

        Task<ResponseDTOOut<bool>> CancelStandardPaymentAsync(string ledgerNumber, int ledgerDetailLineNumber, string operatorUsername, string officeCode);

        Task<ResponseDTOOut<List<LedgerDetailDTOOut>>> ExecuteCheckBeforeFreezeFinancialAccountingAsync(string accountingKey);

        /// <summary>
        /// Has the same parameters and result type as GetYesterdayOpenAndFrozenPaymentListAsync: a
        /// book code and an int payment type, returning ERPPaymentListDTO lists.
        /// </summary>
        Task<ResponseDTOOut<List<ERPPaymentListDTO>>> GetYesterdayOpenPaymentListAsync(string bookCode, int paymentType);

        Task<ResponseDTOOut<bool>> IsUserEnabledToViewFinancialAccounting(string financialAccountingNumber, List<string> listOfOfficesCodes);

        Task<ResponseDTOOut<List<int>>> GetFinancialAccountingLineNumbersAsync(string financialAccountingNumber);

        /// <summary>
        /// The plan is identified by the pair documentNr and movementNr.
        /// </summary>
        Task<ResponseDTOOut<bool>> RevokeInstallmentsPlanAsync(string documentNr, int movementNr);

        Task<ResponseDTOOut<bool>> UpdateRegisteredReminderAsync(RegisteredReminderToSyncDTO model);

        /// <summary>
        /// Returns an int, the same type as the paymentType parameters of RegisterPaymentAsync and
        /// RegisterPaymentStandardVersionAsync.
        /// </summary>
        Task<ResponseDTOOut<int>> GetPaymentTypeForCommissionCalculationAsync(string paymentMethodCode);

        #endregion Public Methods
    }
}
