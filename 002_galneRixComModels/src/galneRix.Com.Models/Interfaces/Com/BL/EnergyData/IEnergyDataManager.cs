/*
 * Declares the asynchronous energy data operations: migrating data over a date range, querying
 * consumption for a tax code and contract, and managing configuration, pods, measure types and the
 * links between pods and measure types. Every method wraps its result in ResponseDTOOut. Tables
 * are requested through filter DTOs, and lookups come back as lists of Select2DTO.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ReservedArea.Readings;
using galneRix.Com.Models.Enums.Com;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.EnergyData
{
    public interface IEnergyDataManager
    {
        /// <summary>
        /// Omitting the optional arguments passes isForDailyMigration true and podCode null; the
        /// two dates bound the range to retrieve.
        /// </summary>
        Task<ResponseDTOOut<bool>> MigrateEnergyDataAsync(string agentName, System.DateTime startingDateToRetrieve, System.DateTime finalDateToRetrieve, bool isForDailyMigration = true, string podCode = null);

        Task<ResponseDTOOut<PunctualConsumptionDataDTOOut>> GetPunctualConsumptionDataAsync(string taxCode, string contractId, System.DateTime requiredDateTime, Enums.Com.Enums.ConsumptionAggregationTypeEnum aggregationType, bool includeAverages = true, bool isDividedBySlots = true);

        Task<ResponseDTOOut<bool>> SaveEnergyDataConfigurationsAsync(EnergyDataConfigurationFormDTO model);

        Task<ResponseDTOOut<EnergyDataConfigurationFormDTO>> GetEnergyDataConfigurationsAsync();

        Task<ResponseDTOOut<EnergyDataPodTableDTO>> GetEnergyDataPodsAsync(EnergyDataPodTableFilterDTO filter);

        Task<ResponseDTOOut<EnergyDataMeasureTypeTableDTO>> GetEnergyDataMeasureTypesAsync(EnergyDataMeasureTypeTableFilterDTO filter);

        Task<ResponseDTOOut<EnergyDataPodMeasureTypeTableDTO>> GetEnergyDataPodMeasureTypesAsync(EnergyDataPodMeasureTypeTableFilterDTO filter);

        Task<ResponseDTOOut<bool>> SaveEnergyDataPodAsync(EnergyDataPodFormDTO model);

        Task<ResponseDTOOut<bool>> SaveEnergyDataMeasureTypeAsync(EnergyDataMeasureTypeFormDTO model);

        Task<ResponseDTOOut<bool>> SaveEnergyDataPodMeasureTypeAsync(EnergyDataPodMeasureTypeFormDTO model);

        /// <summary>
        /// These two lookups return Select2DTO lists filtered by Select2ResultDTO; they lack the
        /// Async suffix yet still return a Task.
        /// </summary>
        Task<ResponseDTOOut<System.Collections.Generic.List<Select2DTO>>> GetEnergyDataPods(Select2ResultDTO filters);

        Task<ResponseDTOOut<System.Collections.Generic.List<Select2DTO>>> GetEnergyDataMeasureTypes(Select2ResultDTO filters);

        /// <summary>
        /// Pods are deactivated but pod-measure-type links are deleted, each by integer id.
        /// </summary>
        Task<ResponseDTOOut<bool>> DeactivateEnergyDataPodAsync(int id);

        Task<ResponseDTOOut<bool>> DeleteEnergyDataPodMeasureTypeAsync(int id);

        Task<ResponseDTOOut<EnergyDataReadingTableDTO>> GetEnergyDataReadingsAsync(EnergyDataReadingTableFilterDTO filters);
        /// <summary>
        /// Takes the same agent name and date range as MigrateEnergyDataAsync but has no daily flag
        /// or pod filter.
        /// </summary>
        Task<ResponseDTOOut<bool>> MigrateEnergyDataFromSIIToFTPFolderAsync(string agentName, System.DateTime startingDate, System.DateTime endingDate);

        /// <summary>
        /// The export comes back as a string, not as a byte array.
        /// </summary>
        Task<ResponseDTOOut<string>> GetEnergyDataReadingsExportAsync(EnergyDataReadingFilterDTO filters);
    }
}
