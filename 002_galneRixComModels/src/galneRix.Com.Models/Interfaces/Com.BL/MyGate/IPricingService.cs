/*
 * Declares pricing operations: variable pricing code runs parameterised by environment, agent name
 * and tenant id, a distribution price table, VAT settlement extraction data, VAT code lookups,
 * quotation index values over a date range, and conversions of table rows into Base64 strings. The
 * Base64 builders are the only members that return ResponseDTOOut directly instead of through a
 * Task. Each of them receives the rows to convert as a parameter, together with a filter or a
 * power flag.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.Com;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IPricingService
    {
        Task<ResponseDTOOut<bool>> VariablePricingCodeActualManagementAsync(string environment, string agentName, int tenantId);
        /// <summary>
        /// The management variants differ only in their extra inputs: this one adds a default
        /// timestamp as a long, and the renewal variant also takes a past-days parameter.
        /// </summary>
        Task<ResponseDTOOut<bool>> VariablePricingCodeManagementAsync(string environment, string agentName, int tenantId, long defaultTimestamp);
        Task<ResponseDTOOut<bool>> VariablePricingCodeManagementRenewalAsync(string environment, string agentName, int tenantId, long defaultTimestamp, int pastDaysParameter);
        Task<ResponseDTOOut<bool>> VariablePricingCodeP0ManagementAsync(string environment, string agentName, int tenantId);
        Task<ResponseDTOOut<bool>> VariablePricingCodeSupplierChangeManagementAsync(string environment, string agentName, int tenantId);
        Task<ResponseDTOOut<DistributionPricesTableDTOOut>> GetDistributionPriceListAsync(DistributionPricesTableDTOIn filters);

        #region Extraction Quality
        Task<ResponseDTOOut<VatSettlementTableDTOOut>> GetVatSettlementDataListAsync(VatSettlementTableDTOIn filters, string extractionTypeId);
        /// <summary>
        /// Takes the same filter and extraction type id as the list method, plus the extraction
        /// type text, and returns a Base64 string rather than a table.
        /// </summary>
        Task<ResponseDTOOut<string>> GetVatSettlementBase64DataListAsync(VatSettlementTableDTOIn filters, string extractionTypeId, string extractionTypeText);
        #endregion
        Task<ResponseDTOOut<List<Select2DTO>>> GetVatCodesAsync(Select2ResultDTO filters);

        Task<ResponseDTOOut<List<ERPIndexPanelIndexViewerDTO>>> GetQuotationIndexEEValue(DateTime dateFrom, DateTime dateTo);

        ResponseDTOOut<string> GetBase64StringIndexPanelData(List<ERPIndexPanelTableIndexViewerDTO> model, bool isPower);
        Task<ResponseDTOOut<List<ERPIndexPanelIndexViewerDTO>>> GetQuotationIndexGasValue(DateTime dateFrom, DateTime dateTo);
        ResponseDTOOut<string> GetBase64StringFixTransportTariffGas(List<ERPFixTransportTariffGasTableViewerDTOOut> model, ERPFixTransportTariffGasFilterDTO filters);
        /// <summary>
        /// Expects rows already grouped by DateTime, one IGrouping per date key, unlike the flat
        /// list taken by the fixed tariff variant above.
        /// </summary>
        ResponseDTOOut<string> GetBase64StringDynamicTransportTariffGas(List<IGrouping<DateTime, ERPDynamicTransportTariffGasTableViewerDTOOut>> model, ERPDynamicTransportTariffGasFilterDTO filters);
    }
}
