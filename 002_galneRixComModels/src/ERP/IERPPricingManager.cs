using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.ETRM;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPPricingManager
    {
        // Returns the max pricing list row timestamp after the customer contract activation
        Task<ResponseDTOOut<long>> GetPricingListRowMaxTimestampAsync(long defaultTimestamp);
        /// <summary>
        /// Returns all the customer offer
        /// </summary>
        /// <param name="timestamp">Last check time</param>
        /// <returns></returns>
        Task<ResponseDTOOut<List<ERPAccountOfferDTOIn>>> GetAccountOfferListAsync(long timestamp);
        /// <summary>
        /// Returns the previous account offer info
        /// </summary>
        /// <param name="lineNumber"></param>
        /// <param name="customerContractCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<ERPPreviousAccountOfferDTOIn>> GetAccountOfferPreviousOfferCodeAsync(int lineNumber, string customerContractCode);
        /// <summary>
        /// Get the account offers that are going to be expired
        /// </summary>
        /// <param name="pastDaysParameter"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<List<ERPAccountOfferDTOIn>>> GetAccountOfferRenewalListAsync(int pastDaysParameter);
        /// <summary>
        /// Check if exists a record in the Variable Pricing Codes table for that contract/offer code and record type
        /// </summary>
        /// <param name="customerAccountCode"></param>
        /// <param name="offerCode"></param>
        /// <param name="recordType"></param>
        /// <param name="lineNumber"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> GetIsVariablePricingCodeRecordExistingAsync(string customerAccountCode, string offerCode, string recordType, int lineNumber);
        /// <summary>
        /// Returns all the Customer Closure Accounts
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<List<ERPAccountOfferDTOIn>>> GetAccountOfferClosedCustomerAccountListAsync();
        /// <summary>
        /// Returns all the Accounts marked as Non Accountable
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<List<ERPAccountOfferDTOIn>>> GetAccountOfferNonAccountableListAsync();
        /// <summary>
        /// Returns the Accounts with different status on Variable Pricing Codes and on Customer Accounts
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<List<ERPAccountOfferDTOIn>>> GetAccountOfferAccountStatusDifferentListAsync();
        Task<ResponseDTOOut<ERPAccountOfferDTOIn>> GetStartDateFromCustomerContractAsync(string customerAccountCode);
        Task<ResponseDTOOut<bool>> GetIsVariablePricingCodeRenewalRecordExistingAsync(string customerAccountCode, string recordType);
        /// <summary>
        /// Inserts a record in the Variable Pricing Codes table
        /// </summary>
        /// <param name="customerAccountCode"></param>
        /// <param name="offerCode"></param>
        /// <param name="recordType"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> InsertVariablePricingCodeRecord(string customerAccountCode, string offerCode, string recordType, DateTime startDate, DateTime endDate, long accountOfferTimestamp,
            int accountOfferLineNumber, DateTime signatureDate, bool wrong);
        /// <summary>
        /// Updates the start date of a record in the Variable Pricing Codes table
        /// </summary>
        /// <param name="customerAccountCode"></param>
        /// <param name="offerCode"></param>
        /// <param name="recordType"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UpdateVariablePricingCodeRecord(string customerAccountCode, string offerCode, string recordType, DateTime startDate, DateTime endDate, 
            bool wrong, long accountOfferTimestamp, int accountOfferLineNumber, DateTime signatureDate);
        /// <summary>
        /// Updates de end date of the previous variable pricing code
        /// </summary>
        /// <param name="customerAccountCode"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UpdateVariablePricingCodePreviousRecord(string customerAccountCode, DateTime endDate);
        /// <summary>
        /// Updates the closure cause of the variable pricing code to 'Contract Closure'
        /// </summary>
        /// <param name="customerAccountCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UpdateVariablePricingCodeClosureCause(string customerAccountCode, DateTime endDate);
        /// <summary>
        /// Updates the non-accountable status of the Variable Pricing Codes to Non-Accountable if 
        /// the contract was marked as Closed on CRM but with differente state on ERP
        /// </summary>
        /// <param name="customerAccountCode"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UpdateVariablePricingCodeNonAccountable(string customerAccountCode, DateTime endDate);
        /// <summary>
        /// Updates the state field of the Customer Contract to 2 (Closed) if they are different on CRM
        /// </summary>
        /// <param name="customerAccountCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UpdateVariablePricingCodeAccountStatusDifferent(string customerAccountCode);

        Task<ResponseDTOOut<DateTime>> GetContractDateOpenedAsync(string customerAccountCode);

        #region ETRM Quotation

        Task<ResponseDTOOut<bool>> UpdatePsvQuotationAsync(ETRMQuotationDataDTO psv, string psvBasketName, decimal psvPcs);

        Task<ResponseDTOOut<bool>> UpdatePunQuotationAsync(ETRMQuotationDataDTO pun, int hour);

        #endregion

        #region E-prices

        /// <summary>
        /// Reads from table the full list of distribution prices given the filters.
        /// </summary>
        /// <param name="filters">The filter values.</param>
        /// <returns>A DTO which includes the filtered list of distribution prices.</returns>
        Task<ResponseDTOOut<DistributionPricesTableDTOOut>> GetDistributionPriceListAsync(DistributionPricesTableDTOIn filters);

        #endregion

        Task<ResponseDTOOut<VatSettlementTableDTOOut>> GetVatSettlementDataListAsync(VatSettlementTableDTOIn filters, string extractionTypeId);

        Task<ResponseDTOOut<Dictionary<string, string>>> GetVatCodesAsync();

        #region DailyBalance

        public Task<ResponseDTOOut<bool>> UpdateDailyBalanceAsync(ETRMQuotationDataDTO psv, decimal psvPcs);

        #endregion DailyBalance
    }
}
