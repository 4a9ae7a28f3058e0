/*
 * Declares asynchronous energy-data operations on pods and measure types: filtered table reads,
 * saves by form model, deactivation or deletion by int id, Select2 option lists, readings, and
 * quarter consumption inserts and corrections, every method returning a Task of ResponseDTOOut.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.EnergyData;
using galneRix.Com.Models.DTO.ERP.Bills;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.RDO;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.EnergyData
{
    public interface IEnergyDataDatasManager
    {
        Task<ResponseDTOOut<List<EnergyDataPodMeasureTypeDTO>>> GetHydroelectricPowerPlantsPodsAsync();
        /// <summary>
        /// The int pod id and byte measure type id tell where the list of values belongs; the same
        /// pair of types recurs in GetPodReadingsAsync.
        /// </summary>
        Task<ResponseDTOOut<bool>> SaveFileDataIntoDbAsync(List<HydroelectricPowerPlantDTO> values, int podId, byte measureTypeId);
        Task<ResponseDTOOut<EnergyDataPodTableDTO>> GetEnergyDataPodsAsync(EnergyDataPodTableFilterDTO filter);
        Task<ResponseDTOOut<EnergyDataMeasureTypeTableDTO>>GetEnergyDataMeasureTypesAsync(EnergyDataMeasureTypeTableFilterDTO filter);
        Task<ResponseDTOOut<EnergyDataPodMeasureTypeTableDTO>> GetEnergyDataPodMeasureTypesAsync(EnergyDataPodMeasureTypeTableFilterDTO filter);
        Task<ResponseDTOOut<bool>> SaveEnergyDataPodAsync(EnergyDataPodFormDTO model);
        Task<ResponseDTOOut<bool>> SaveEnergyDataMeasureTypeAsync(EnergyDataMeasureTypeFormDTO model);
        Task<ResponseDTOOut<bool>> SaveEnergyDataPodMeasureTypeAsync(EnergyDataPodMeasureTypeFormDTO model);
        /// <summary>
        /// Like the next method, this one returns a Task and must be awaited even though its name
        /// has no Async suffix.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetEnergyDataPods(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetEnergyDataMeasureTypes(Select2ResultDTO filters);
        Task<ResponseDTOOut<bool>> DeactivateEnergyDataPodAsync(int id);
        Task<ResponseDTOOut<bool>> DeleteEnergyDataPodMeasureTypeAsync(int id);
        Task<ResponseDTOOut<EnergyDataReadingTableDTO>> GetEnergyDataReadingsAsync(EnergyDataReadingTableFilterDTO filters);
        Task<ResponseDTOOut<bool>> UpdateLastExecutionDateAsync(int podId);
        Task<ResponseDTOOut<List<RDOETRMConsumptionWriterDTO>>> GetPodReadingsAsync(int podId, byte measureTypeId, DateTime startDate);
        /// <summary>
        /// Takes and returns the same element type, an IEnumerable of EnergyUsageInADayDTOIn,
        /// inside the response wrapper.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<EnergyUsageInADayDTOIn>>> InsertQuarterConsumptionsAsync(IEnumerable<EnergyUsageInADayDTOIn> energyUsages);
        Task<ResponseDTOOut<bool>> UpdateQuarterActiveConsumptionsAsync(EnergyUsageInADayDTOIn correction);
        /// <summary>
        /// slotMap keys DateTime values to ERPTimeSlotTypeEnum members, so the caller supplies the
        /// time-slot mapping together with the input DTO.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ERPPunctualConsumptionDTOOut>>> GetPunctualConsumptionDataEEAsync(PunctualConsumptionDataDTOIn dataIn, IDictionary<DateTime, galneRix.Com.Models.Enums.Com.ERPEnums.ERPTimeSlotTypeEnum> slotMap);
        /// <summary>
        /// Takes an existing reading list plus a start date and returns a list of the same type.
        /// </summary>
        Task<ResponseDTOOut<List<RDOETRMConsumptionWriterDTO>>> GetPodReadingsWithMissingReadingsAsync(List<RDOETRMConsumptionWriterDTO> readings, DateTime startDate);
        /// <summary>
        /// The decimal result is nullable, so a response may carry no value.
        /// </summary>
        Task<ResponseDTOOut<decimal?>> GetLastPeriodTotalApproximateConsumptionAsync(string podCode, DateTime startDate);
    }
}
