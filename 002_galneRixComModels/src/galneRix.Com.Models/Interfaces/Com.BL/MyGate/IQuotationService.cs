/*
 * Declares EE and GAS quotation operations on top of IMyGateBaseManager: cost calculation,
 * quotation tables filtered by permissions, accept and reject by request number, invoice creation
 * from a quotation, and lookups of OU codes and VAT percentages. Every result arrives as a Task of
 * ResponseDTOOut.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IQuotationService : IMyGateBaseManager
    {
        #region OUT
        Task<ResponseDTOOut<IEnumerable<ERPCostDetailsDTO>>> CalculateQuotationAsync(CalculateQuotationDTOIn calculateQuotationInput);
        Task<ResponseDTOOut<ContractVariationQuotationDTOOut>> GetQuotationPowerIncreaseAsync(CalculateQuotationDTOIn quotationData);
        /// <summary>
        /// EE and GAS tables share the QuotationFilterDTOIn, PermissionsFilterDTO and
        /// QuotationTableDTOOut types, so one filter model serves both methods.
        /// </summary>
        Task<ResponseDTOOut<QuotationTableDTOOut>> GetEEQuotationsAsync(QuotationFilterDTOIn filters, PermissionsFilterDTO permissions, bool isIndirectNetworkOrPartnerShop);
        Task<ResponseDTOOut<QuotationTableDTOOut>> GetGASQuotationsAsync(QuotationFilterDTOIn filters, PermissionsFilterDTO permissions, bool isIndirectNetworkOrPartnerShop);
        Task<ResponseDTOOut<List<Select2DTO>>> GetMediumTypesAsync(Select2ResultDTO filters, bool excludePhone);
        Task<ResponseDTOOut<QuotationCostsTableDTOOut>> GetQuotationCostsAsync(QuotationCostsRequestDTOIn request);

        #endregion

        #region IN
        Task<ResponseDTOOut<bool>> AcceptEEQuotationAsync(string requestNumber, string userId);
        Task<ResponseDTOOut<bool>> RejectEEQuotationAsync(string requestNumber, string userId);

        Task<ResponseDTOOut<string>> CreateEEInvoiceFromQuotationAsync(string requestNumber);

        Task<ResponseDTOOut<string>> ReadOUCodeAsync(string customerTaxCode);
        Task<ResponseDTOOut<decimal?>> GetVatPercentageOnWorkInvoicesAsync(int tenantId);
        #endregion


        #region GAS quotation/invoice review
        Task<ResponseDTOOut<QuotationDataFromSNC>> GetQuotationDataFromSNC(string distributorQuotationCode, int tenantId);
        /// <summary>
        /// Gas acceptance takes an office code, a user email and an int user id. The EE accept and
        /// both reject methods take the user id as a string.
        /// </summary>
        Task<ResponseDTOOut<bool>> AcceptGASQuotationAsync(string requestNumber, string officeCode, string userEmail, int userId);
        Task<ResponseDTOOut<bool>> RejectGASQuotationAsync(string requestNumber, string userId);
        Task<ResponseDTOOut<string>> CreateGasInvoiceFromQuotationAsync(string requestNumber);
        #endregion
    }
}
