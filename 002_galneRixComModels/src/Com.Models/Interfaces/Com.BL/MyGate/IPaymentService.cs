/*
 * Declares the asynchronous payment contract. It covers Select2 lookups for payment methods, terms
 * and invoice types; office ledgers and their details; and financial accountings with approval,
 * freeze and closure. It also covers drop-point and legal-invoice payments, revoking installment
 * plans, and uploading registered-reminder files. Every member returns a Task of ResponseDTOOut,
 * so callers read the value from that wrapper. Ledgers and accountings are addressed by store or
 * office codes and a financialAccountingNumber string, and single payments by that number plus an
 * int line number, while revocation work is grouped under an int headerId.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.MyGate;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IPaymentService
    {
        /// <summary>
        /// Default values declared on an interface are bound at the call site, so callers going
        /// through IPaymentService get isSepaDiscountValorized false unless they pass it, whatever
        /// default an implementation declares.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetPaymentMethodsAsync(Select2ResultDTO filters, bool isSepaDiscountValorized = false);

        Task<ResponseDTOOut<List<Select2DTO>>> GetERPPaymentMethodsAsync(Select2ResultDTO filters);

        Task<ResponseDTOOut<List<Select2DTO>>> GetSepaTypologiesAsync(Select2ResultDTO filters);

        /// <summary>
        /// Through this interface the lookup includes drop-point entries and leaves out
        /// includeUtent ones unless the caller overrides these defaults.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetERPAccountingCollectionForOfficeAsync(Select2ResultDTO filters, string officeCode, bool includeUtent = false, bool includeDropPoint = true);

        Task<ResponseDTOOut<List<Select2DTO>>> GetERPPaymentTypesDropPointAsync(Select2ResultDTO filters);

        Task<ResponseDTOOut<List<Select2DTO>>> GetERPInvoiceTypesAsync(Select2ResultDTO filters);

        /// <summary>
        /// Unlike the Select2 lookups around it, this takes a plain filter string and returns an
        /// IEnumerable rather than a List.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<Select2DTO>>> GetPaymentCodesAsync(string filter);

        /// <summary>
        /// Paga fattura dalla pagina DigitalPostalOffice/InvoiceDataList
        /// </summary>
        Task<ResponseDTOOut<string>> PayInvoiceAsync(
            ERPEnums.ERPInvoiceTypeEnum invoiceType, string invoiceNumber, string officeId, string userId, decimal payedAmount,
            ERPEnums.ERPAccountingCollectionEnum paymentMethod, System.DateTime? paymentDate = null);

        Task<ResponseDTOOut<LedgerTableDTOOut>> GetOpenAndFrozenLedgersForOfficeAsync(LedgerFilterDTOIn filters);

        Task<ResponseDTOOut<LedgerDetailTableDTOOut>> GetLedgerDetailsAsync(LedgerDetailsFilterDTOIn filters);

        /// <summary>
        /// The three ledger-creation calls take the same storeCode and userCode inputs and differ
        /// only in ledger kind: cash, check or drop point.
        /// </summary>
        Task<ResponseDTOOut<bool>> CreateNewLedgerForCashAsync(string storeCode, string userCode);

        Task<ResponseDTOOut<bool>> CreateNewLedgerForCheckAsync(string storeCode, string userCode);

        Task<ResponseDTOOut<bool>> CreateNewLedgerForDropPoint(string storeCode, string userCode);

        Task<ResponseDTOOut<bool>> RegisterLedgerAsync(LedgerRegistrationDTOIn ledgerRegistration);

        /// <summary>
        /// Takes the same filter type as GetLedgerDetailsAsync but returns the result as a single
        /// string rather than a table DTO.
        /// </summary>
        Task<ResponseDTOOut<string>> GetLedgerDetailsForExcel(LedgerDetailsFilterDTOIn filters);

        Task<ResponseDTOOut<FinancialAccountingTableDTOOut>> GetOpenFinancialAccountingForOfficeAsync(FinancialAccountingFilterDTOIn filters);

        /// <summary>
        /// Approval is passed per line: the list carries line numbers within one financial
        /// accounting, while CheckIfAllPaymentsAreApproved answers for the whole accounting number.
        /// </summary>
        Task<ResponseDTOOut<bool>> SaveFinancialAccountingApprovalAsync(int userId, string financialAccountingNumber, List<int> financialAccountingLineNumbers);

        /// <summary>
        /// userID is nullable, so a freeze can be requested with only the accounting number and
        /// agentCode.
        /// </summary>
        Task<ResponseDTOOut<bool>> FreezeFinancialAccountingAsync(string financialAccountingNumber, string agentCode, int? userID);

        Task<ResponseDTOOut<LedgerTableDTOOut>> GetFrozenLedgersOfTypeCheckAndCashForOfficeAsync(LedgerFilterDTOIn filters);

        Task<ResponseDTOOut<bool>> CloseFinancialAccountingsAsync(FinancialAccountingClosureDTOIn model);

        /// <summary>
        /// The three notification checks and the two email checks each take only an agentName and
        /// return a wrapped bool, so callers get back a flag and no list of the accountings
        /// involved.
        /// </summary>
        Task<ResponseDTOOut<bool>> CheckFinancialAccountingAmountLimitAndCreateNotifications(string agentName);

        Task<ResponseDTOOut<bool>> CheckFinancialAccountingExceededFreezedDaysAndCreateNotifications(string agentName);

        Task<ResponseDTOOut<bool>> CheckFrozenFinancialAccountingNearToClosingLimitDaysAndCreateNotifications(string agentName);

        Task<ResponseDTOOut<bool>> CheckFinancialAccountingAmountLimitAndSendEmail(string agentName);

        Task<ResponseDTOOut<bool>> CheckFinancialAccountingExceededFreezedDaysAndSendEmail(string agentName);

        /// <summary>
        /// Takes the same financialAccountingNumber as FreezeFinancialAccountingAsync and returns
        /// ledger detail rows, the same type that CancelPayment accepts.
        /// </summary>
        Task<ResponseDTOOut<List<LedgerDetailDTOOut>>> ExecuteCheckBeforeFreezeFinancialAccounting(string financialAccountingNumber);

        Task<ResponseDTOOut<bool>> IsUserEnabledToViewFinancialAccounting(string financialAccountingNumber, int userId);

        Task<ResponseDTOOut<bool>> PaymentControllerAsync(string agentName);

        Task<ResponseDTOOut<List<Select2DTO>>> GetPaymentTypesForQuotationAsync(Select2ResultDTO filters, ERPEnums.ERPServiceRequestType requestType, ERPEnums.QuotationTypeEnum quotationType, bool IsQuotationWireTransferPayed);

        Task<ResponseDTOOut<List<Select2DTO>>> GetInvoicePaymentMethodsAsync(Select2ResultDTO filters, decimal totalAmount);

        Task<ResponseDTOOut<List<Select2DTO>>> GetInstallmentsSendingTypesAsync(Select2ResultDTO filters);

        Task<ResponseDTOOut<List<Select2DTO>>> GetPaymentTermsAsync(Select2ResultDTO filters, bool ignoreInstallments = false, bool isRDO = false);

        Task<ResponseDTOOut<string>> GetPaymentTermsDescriptionAsync(string paymentTermsCode);

        /// <summary>
        /// The chosen standard payment type arrives as a Select2DTO, the item type the lookups
        /// above return, and amount and commissionAmount are passed as separate decimals.
        /// </summary>
        Task<ResponseDTOOut<bool>> InsertDropPointPaymentAsync(Select2DTO standardPaymentTypeSelected, string performanceType, string operationId, decimal amount, decimal commissionAmount, string userCode, string officeCode);

        Task<ResponseDTOOut<string>> InsertLegalInvoicePaymentAsync(string customerCode, string contractCode, decimal invoiceAmount, System.DateTime invoiceDate);

        Task<ResponseDTOOut<bool>> CancelPayment(LedgerDetailDTOOut payment, string operatorUsername, string officeCode);

        Task<ResponseDTOOut<bool>> CheckIfAllPaymentsAreApproved(string financialAccountingNumber);

        /// <summary>
        /// A CRM ticket is keyed by financialAccountingNumber plus paymentLineNumber, and
        /// GetCRMTicketForPaymentAsync reads it back with the same pair.
        /// </summary>
        Task<ResponseDTOOut<bool>> SaveCRMTicketForPaymentAsync(int userId, string financialAccountingNumber, int paymentLineNumber, string crmTicketId);

        Task<ResponseDTOOut<string>> GetCRMTicketForPaymentAsync(string financialAccountingNumber, int paymentLineNumber);

        Task<ResponseDTOOut<InstallmentsRevocationTableDTOOut>> GetInstallmentsRevocationListForTableAsync(InstallmentsRevocationTableDTOIn filters);

        /// <summary>
        /// Approve single request "Approva" (only if it's the first, if it has some previous managed RN non approved will not activate)
        /// </summary>
        Task<ResponseDTOOut<bool>> ApproveRevocationAsync(int reqId, string documentNr, int headerId);

        /// <summary>
        /// Approve or reject all available requests
        /// </summary>
        /// <param name="action">"1"=Approve ; "0"=Reject</param>
        Task<ResponseDTOOut<bool>> ApproveAllRevocationAsync(string action, int headerId);

        /// <summary>
        /// This will post the complete negative amount of the installments plan, but will not set the installments as "revoked" and this must be done manually after confirmation
        /// </summary>
        Task<ResponseDTOOut<bool>> RevokeInstallmentsPlanAsync(string documentNr, int movementNr);

        /// <summary>
        /// Separate from RevokeInstallmentsPlanAsync: both take documentNr, but that call
        /// identifies the movement by movementNr while this one takes the plan headerId.
        /// </summary>
        Task<ResponseDTOOut<bool>> SetInstallmentsPlanAsRevokedAsync(string documentNr, int headerId);

        Task<ResponseDTOOut<List<InstallmentsRevocationTableDTO>>> GetInstallmentsRevocationListAsync(InstallmentsRevocationTableFiltersDTO filters);

        /// <summary>
        /// Returns a wrapped int, the same type as the headerId parameters that the approval and
        /// detail calls for revocation take.
        /// </summary>
        Task<ResponseDTOOut<int>> CreateNewInstallmentsRevocationPlanHeaderAsync(InstallmentsRevocationExtractionFiltersDTO filters, int userId);

        /// <summary>
        /// This call and CheckIfReadyInstallmentsRevocationPlanHeaderAsync take no input and return
        /// a wrapped int, so callers pass no header id to them.
        /// </summary>
        Task<ResponseDTOOut<int>> CheckIfNewInstallmentsRevocationPlanHeaderAsync();

        /// <summary>
        /// Deletes the specified installments revocation plan
        /// </summary>
        Task<ResponseDTOOut<bool>> DeleteNewInstallmentsRevocationPlanHeaderAsync(int id);

        Task<ResponseDTOOut<bool>> CalculateInstallmentsPlanRevocationDetails(string agentName);

        Task<ResponseDTOOut<int>> CheckIfReadyInstallmentsRevocationPlanHeaderAsync();

        Task<ResponseDTOOut<List<string>>> GetUserTypesFromDetailsAsync(int headerId);

        Task<ResponseDTOOut<RegisteredReminderTableWrapperDTO>> GetUploadRegisteredRemindersAsync(RegisteredReminderTableFilterDTO filters);

        /// <summary>
        /// The upload takes the model plus loggedUserId, while the original and processed files are
        /// fetched later by their own int ids and returned as strings.
        /// </summary>
        Task<ResponseDTOOut<bool>> UploadRegisteredReminderFileAsync(RegisterReminderUploadDTO model, int loggedUserId);

        Task<ResponseDTOOut<string>> DownloadOriginalFileAsync(int originalFileId);

        Task<ResponseDTOOut<string>> DownloadProcessedFileAsync(int processedFileId);
    }
}
