using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.ETRM;
using galneRix.Com.Models.DTO.MyGate.RDO;
using galneRix.Com.Models.Enums.MyGate;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPETRMManager
    {
        /// <summary>
        /// Ricerca profili
        /// </summary>
        /// <param name="quotationName"></param>
        /// <param name="serviceType"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<List<ETRMProfileDataDTO>>> GetProfileAsync(string quotationName, MyGateEnums.ServiceTypesEnum serviceType, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Ricerca quotazioni
        /// </summary>
        /// <param name="quotationName"></param>
        /// <param name="frequency"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<List<ETRMQuotationDataDTO>>> GetQuotationAsync(string quotationName, MyGateEnums.ETRMFrequencyEnum frequency, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Ricerca fascie
        /// </summary>
        /// <param name="timeSlotName"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<List<ETRMTimeSlotDTO>>> GetTimeSlotAsync(string timeSlotName, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Scrittura consumi storici su ETRM
        /// </summary>
        /// <param name="configurations"></param>
        /// <param name="consumptions"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> WriteEEConsumptionsToEtrmAsync(RDOETRMIndexesWriterConfigurationsDTO configurations, List<RDOETRMConsumptionWriterDTO> consumptions, bool isChangeWinterHourAlreadyCalculated = true);

        /// <summary>
        /// Scrittura dei dati relativi alle quotazioni nella tabella di ETRM utilizzate per la Quotazione dei clienti in RDO su tabella RDO_FORECAST
        /// </summary>
        /// <param name="configurations"></param>
        /// <param name="quotations"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> WriteEEQuotationsToEtrmAsync(RDOETRMIndexesWriterConfigurationsDTO configurations, List<RDOETRMQuotationWriterDTO> quotations, bool isChangeWinterHourAlreadyCalculated = false);

        /// <summary>
        /// Scrittura consumi storici su ETRM
        /// </summary>
        /// <param name="industrialPcs"></param>
        /// <param name="configurations"></param>
        /// <param name="consumptions"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> WriteGASConsumptionsToEtrmAsync(decimal industrialPcs, RDOETRMIndexesWriterConfigurationsDTO configurations, List<RDOETRMConsumptionWriterDTO> consumptions);

        /// <summary>
        /// Scrittura dei dati relativi alle quotazioni nella tabella di ETRM utilizzate per la Quotazione dei clienti in RDO su tabella RDO_FORECAST
        /// </summary>
        /// <param name="industrialPcs"></param>
        /// <param name="configurations"></param>
        /// <param name="quotations"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> WriteGASQuotationsToEtrmAsync(decimal industrialPcs, RDOETRMIndexesWriterConfigurationsDTO configurations, List<RDOETRMQuotationWriterDTO> quotations);

        /// <summary>
        /// Metodo per cambiare lo stato dei deal su ETRM
        /// </summary>
        /// <param name="pendings"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> ChangeEtrmDealStatus(List<OTCDataPendingBillNoticesDTOOut> pendings);

        /// <summary>
        /// Metodo per la scrittura dei dati di quotazione del trasporto su ETRM su tabella RDO_FORECAST
        /// </summary>
        /// <param name="configurations"></param>
        /// <param name="tariffs"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> WriteGASTransportQuotationsToEtrmAsync(RDOETRMIndexesWriterConfigurationsDTO configurations, List<ERPTariffDTOOut> tariffs);

        Task<ResponseDTOOut<bool>> WriteMeteoDataToEtrmAsync(MeteoDataReadDTO meteoDatas, MeteoDataParametersDTO parameters);
    }
}
