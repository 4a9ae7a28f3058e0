/*
 * Declares the asynchronous calls behind an index panel. They read panel rows for a period or by
 * API keys, read and save its configurator and delta, save consumptive and forward lists, and
 * manage dynamic gas transport tariffs. Each result comes wrapped in ResponseDTOOut, and the
 * writes report their outcome as a bool.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateIndexPanelManager
    {

        #region API Calls - GET Methods
        Task<ResponseDTOOut<List<IndexPanelDTOOut>>> GetIndexPanelAsync(DateTime periodStart, DateTime periodEnd, string indexString);
        Task<ResponseDTOOut<IndexPanelConfiguratorDeltaDTOOut>> GetDeltaAsync();
        Task<ResponseDTOOut<IndexPanelConfiguratorDTO>> GetIndexPanelConfiguratorAsync();
        Task<ResponseDTOOut<List<IndexPanelDTOOut>>> GetIndexPanelConsumptiveAsync(List<string> indexPanelApiKeys);

        Task<ResponseDTOOut<bool>> GetIsForwardTableHiddenAsync();
        #endregion

        #region API Calls - Save Methods

        Task<ResponseDTOOut<bool>> SaveIndexPanelConfiguratorAsync(IndexPanelConfiguratorDTO model);
        /// <summary>
        /// New and edited consumptive rows travel in separate lists within one call.
        /// </summary>
        Task<ResponseDTOOut<bool>> SaveIndexPanelConsumptiveAsync(List<IndexPanelDTOOut> indexPanelConsumptiveNewList, List<IndexPanelDTOOut> indexPanelConsumptiveEditList);
        Task<ResponseDTOOut<bool>> SaveIndexPanelForewardAsync(List<IndexPanelDTOOut> indexPanelMonthlyForewardList, List<IndexPanelDTOOut> indexPanelMonthlyConsumptiveList);
        #endregion

        #region API Calls - Transport Tariff Gas Methods
        Task<ResponseDTOOut<List<ERPTariffDTOOut>>> GetDynamicTransportTariffGasAsync(DateTime dateFrom, DateTime dateTo);
        /// <summary>
        /// Tariffs are removed by their string code, while save and modify take whole models; each
        /// of these three writes also takes the acting user id.
        /// </summary>
        Task<ResponseDTOOut<Boolean>> RemoveDynamicTransportTariffGasAsync(String tariffCode, int userId);
        Task<ResponseDTOOut<Boolean>> SaveDynamicTransportTariffGasAsync(ERPDynamicTransportTariffGasCreationModelDTO model, int userId);
        Task<ResponseDTOOut<Boolean>> ModifyDynamicTransportTariffGasAsync(ERPDynamicTransportTariffGasModificationModelDTO model, int userId);
        #endregion
    }
}
