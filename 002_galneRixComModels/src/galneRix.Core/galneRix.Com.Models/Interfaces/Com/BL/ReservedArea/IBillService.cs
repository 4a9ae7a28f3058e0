/*
 * Declares bill-related operations; many take a customer code string and a bill id. Every member
 * except GetNexiPaymentUrl is asynchronous, returns a ResponseDTOOut and ends with an optional
 * appType defaulting to ReservedArea.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.Bills;
using galneRix.Com.Models.Enums.Com;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface IBillService
    {
        Task<ResponseDTOOut<string>> GetContractIdFromBillIdAsync(string code, string billId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        /// <summary>
        /// Defaults are period 12, limit 3, page 0 and paid null. A call passing only code uses all
        /// of these, with contractId and contractType left null.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<BillVeryBasicInfoDTOOut>>> GetBillsVeryBasicInfoAsync(string code, string contractId = null, string contractType = null, bool? paid = null, int period = 12, int limit = 3, int page = 0, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        /// <summary>
        /// Filters come as optional from/to pairs for expiring date, billing date and amount, each
        /// null by default. limit defaults to 8 here, versus 3 for the very-basic list, and page
        /// defaults to 0.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<BillBasicInfoDTOOut>>> GetBillsBasicInfoAsync(string code, string billId = null, string contractId = null, string contractType = null, bool? paid = null, DateTime? expiringDateFrom = null, DateTime? expiringDateTo = null, DateTime? billingDateFrom = null, DateTime? billingDateTo = null, decimal? amountFrom = null, decimal? amountTo = null, int limit = 8, int page = 0, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        Task<ResponseDTOOut<IEnumerable<ERPBillMovementDTOOut>>> GetBillMovementsAsync(string code, string billid, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        Task<ResponseDTOOut<ERPBillDTOOut>> GetBillFullDataAsync(string code, string billId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        /// <summary>
        /// platform defaults to the literal "WEB". movementNumber is a string here but an int in
        /// GetInstallmentRequestStatusAsync, so callers convert between the two.
        /// </summary>
        Task<ResponseDTOOut<NexiTransactionDTOOut>> GetNexiTransactionDataAsync(string code, string billId, string movementNumber, string baseReturnUrl, string platform = "WEB", Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        Task<ResponseDTOOut<bool>> SavePaymentInCrmAsync(string transactionId, string paymentResult, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        Task<ResponseDTOOut<string>> GetInstallmentRequestStatusAsync(int movementNumber, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        /// <summary>
        /// Takes only an invoice number and returns a string, unlike the tax-code variant below,
        /// which takes taxCode.
        /// </summary>
        Task<ResponseDTOOut<string>> GetCustomerCodeByInvoiceNumberAsync(string invoiceNumber, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        Task<ResponseDTOOut<string>> GetCustomerCodeByTaxCodeAsync(string taxCode, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        /// <summary>
        /// The only synchronous member: it returns a bare string rather than a ResponseDTOOut and
        /// takes no appType.
        /// </summary>
        string GetNexiPaymentUrl();
        Task<ResponseDTOOut<BillAppDetailsDTOOut>> GetAppBillDetailsAsync(string code, string billId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        Task<ResponseDTOOut<BillInstallmentsDTOOut>> GetBillInstallmentsAsync(string code, string billId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        /// <summary>
        /// Takes taxCode rather than code alongside billId, and returns its content as a string.
        /// </summary>
        Task<ResponseDTOOut<string>> GetBillDetailsCsvAsync(string taxCode, string billId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
