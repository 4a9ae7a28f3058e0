using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPQuotationManager
    {
        #region EE

        /// <summary>
        /// Gets all the EE quotations, given a list of filters and optionally performs access filtering at db level
        /// </summary>
        /// <param name="filters">The filters to apply to obtain the result list.</param>
        /// <returns>A list of EE quotations filtered using the provided arguments and sales network</returns>
        Task<ResponseDTOOut<QuotationTableDTOOut>> GetQuotationsEEAsync(QuotationFilterDTOIn filters, PermissionsFilterDTO permissions, bool isIndirectNetworkOrPartnerShop);
        #endregion

        #region GAS

        /// <summary>
        /// Gets all the GAS quotations, given a list of filters
        /// </summary>
        /// <param name="filters">The filters to apply to obtain the result list.</param>
        /// <returns>A list of GAS quotations filtered using the provided arguments</returns>
        Task<ResponseDTOOut<QuotationTableDTOOut>> GetQuotationsGASAsync(QuotationFilterDTOIn filters, PermissionsFilterDTO permissions, bool isIndirectNetworkOrPartnerShop);
        #endregion

        ResponseDTOOut<QuotationCostsTableDTOOut> GetQuotationCostsFromQuotationNumber(QuotationCostsRequestDTOIn request);

        ResponseDTOOut<QuotationCostsTableDTOOut> GetQuotationCostsFromRequestNumber(QuotationCostsRequestDTOIn request);

        /// <summary>
        /// Executes the store procedure to change the state of quotation request from 0 to RDO
        /// </summary>
        /// <param name="requestNumber"></param>
        /// <param name="userId"></param>
        /// <returns>Bool to know if the query is executed correctly</returns>
        public Task<ResponseDTOOut<bool>> ExecuteAcceptQuotationRsEEAsync(String requestNumber, string userId);

        /// <summary>
        /// Executes the db procedure that changes the quotation request state to closed/rejected
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public Task<ResponseDTOOut<bool>> ExecuteRejectQuotationRsEEAsync(String requestCode, string userName);

        public Task<ResponseDTOOut<bool>> InsertSalesCompanySpace(SalesCompanySpaceDTOOut salesCompanySpaceDTO);

        public Task<ResponseDTOOut<string>> ReadOUCodeForCustomerTaxCode(string customerTaxCode);

        public Task<ResponseDTOOut<string>> CreateEEInvoiceFromQuotationAsync(string requestNumber);

        public Task<ResponseDTOOut<bool>> UpdateGASQuotationAmount(string erpRequestType, string podDistributorVatCode, string quotationDistributorCode, decimal amount, DateTime date);

        public Task<ResponseDTOOut<bool>> ExecuteRejectQuotationRsGasAsync(string requestCode, string userName);

        public Task<ResponseDTOOut<string>> ExecuteAcceptQuotationRsGasAsync(string requestCode, string officeCode, string userName);
        public Task<ResponseDTOOut<string>> ExecuteInsertE01GASAsync(string requestCode, string officeCode, string userName);

        public Task<ResponseDTOOut<string>> CreateGasInvoiceFromQuotationAsync(string requestNumber);

    }
}
