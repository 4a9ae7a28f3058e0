/*
 * Declares the asynchronous commission contract that business-layer callers code against; every
 * member returns a Task of ResponseDTOOut, so outcomes arrive wrapped rather than as bare values.
 * Three record sets have insert, update and delete by int id: commission configurations (read by
 * string code), agent configurations and agent tiers. The other members cover Select2DTO lookup
 * lists, agent report headers with their details and logs, and agent documents. Headers have
 * dedicated status setters that take the acting userId, alongside a generic status update that
 * takes a free string.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface ICommissionService
    {
        Task<ResponseDTOOut<bool>> CalculateCommissionReportDetails(string agentName);
        /// <summary>
        /// Takes no argument, so what it checks is decided entirely by the implementation.
        /// DeleteNewCommissionAgentReportHeaderAsync likewise takes no id.
        /// </summary>
        Task<ResponseDTOOut<int>> CheckIfNewHeaderAsync();
        Task<ResponseDTOOut<bool>> DeleteCommissionAgentConfiguration(int id);
        Task<ResponseDTOOut<bool>> DeleteCommissionAgentTier(int id);
        Task<ResponseDTOOut<bool>> DeleteCommissionConfiguration(int id);
        Task<ResponseDTOOut<bool>> DeleteNewCommissionAgentReportHeaderAsync();
        Task<ResponseDTOOut<TableResponseDTOOut<CommissionHistoryDTO>>> GetAgentReportHistoryAsync(CommissionHistoryFilterDTOIn filters);
        Task<ResponseDTOOut<CommissionAgentConfigurationDTO>> GetCommissionAgentConfigurationById(int id);
        /// <summary>
        /// Uses the same filter type as the extraction variant below, but returns a
        /// TableResponseDTOOut wrapper instead of a plain List. Keep both in step when the filter
        /// DTO gains fields.
        /// </summary>
        Task<ResponseDTOOut<TableResponseDTOOut<CommissionAgentConfigurationDTO>>> GetCommissionAgentConfigurationsAsync(CommissionAgentConfigurationFilterDTOIn filters);
        Task<ResponseDTOOut<List<CommissionAgentConfigurationDTO>>> GetCommissionAgentConfigurationsForExtractionAsync(CommissionAgentConfigurationFilterDTOIn filters);
        Task<ResponseDTOOut<CommissionAgentTierDTO>> GetCommissionAgentTierById(int id);
        Task<ResponseDTOOut<TableResponseDTOOut<CommissionAgentTierDTO>>> GetCommissionAgentTiers(CommissionAgentTierFilterDTOIn filters);
        Task<ResponseDTOOut<List<CommissionAgentTierDTO>>> GetCommissionAgentTiersForExtractionAsync(CommissionAgentTierFilterDTOIn filters);
        Task<ResponseDTOOut<List<CommissionAgentReportHeaderDTO>>> GetCommissionAgentHeaderByMonthAsync(string refMonth);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCommissionApplicationTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCommissionAppliedOnTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<CommissionConfigurationDTO>> GetCommissionConfigurationByCode(string code);
        Task<ResponseDTOOut<TableResponseDTOOut<CommissionConfigurationDTO>>> GetCommissionConfigurations(CommissionConfigurationFilterDTOIn filters);
        /// <summary>
        /// The explicit public modifier is allowed on interface members since C# 8 and changes
        /// nothing, because interface members are public by default. Unlike the other Select2DTO
        /// lookups, this one takes a string instead of a Select2ResultDTO.
        /// </summary>
        public Task<ResponseDTOOut<List<Select2DTO>>> GetCommissionConfigurationsSelect2(string filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCommissionEvaluatedInTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCommissionSettlementFrequenciesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCommissionStagingTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCommissionValueTypesAsync(Select2ResultDTO filters);
        /// <summary>
        /// This is the only insert in this contract that returns an int instead of a bool, so
        /// callers read a number from the wrapper rather than a success flag.
        /// </summary>
        Task<ResponseDTOOut<int>> InsertCommissionAgentConfiguration(CommissionAgentConfigurationDTO configDto);
        /// <summary>
        /// Receives calculator filter criteria rather than a header DTO, together with the acting
        /// userId.
        /// </summary>
        Task<ResponseDTOOut<bool>> InsertCommissionAgentReportHeaderAsync(CommissionCalculatorFilterDTO filters, int userId);
        Task<ResponseDTOOut<bool>> InsertCommissionAgentTier(CommissionAgentTierDTO tierDto);
        Task<ResponseDTOOut<bool>> InsertCommissionConfiguration(CommissionConfigurationDTO commissionDto);
        Task<ResponseDTOOut<bool>> UpdateCommissionAgentConfiguration(CommissionAgentConfigurationDTO configDto);
        Task<ResponseDTOOut<bool>> UpdateCommissionAgentTier(CommissionAgentTierDTO tierDto);
        Task<ResponseDTOOut<bool>> UpdateCommissionConfiguration(CommissionConfigurationDTO commissionDto);
        /// <summary>
        /// Changes the status through a free-form string and takes no userId, unlike the
        /// Set...Async methods below, which fix the target state and take the acting userId.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateHeaderStatusAsync(int id, string status);
        Task<ResponseDTOOut<List<CommissionAgentReportLogDTO>>> GetCommissionAgentLogsByMonthAsync(string refMonth);
        Task<ResponseDTOOut<List<CommissionAgentReportHeaderDTO>>> GetCommissionAgentHeaderByAgentCodeAsync(string agentCode);
        Task<ResponseDTOOut<bool>> InsertAgentDocumentAsync(CommissionAgentDocumentDTO documentDto);
        Task<ResponseDTOOut<bool>> UpdateAgentDocumentAsync(CommissionAgentDocumentDTO documentDto);
        Task<ResponseDTOOut<bool>> DeleteAgentDocumentAsync(int id);
        Task<ResponseDTOOut<List<CommissionAgentDocumentDTO>>> GetAgentDocumentsByAgentCodeAsync(string agentCode);
        Task<ResponseDTOOut<CommissionAgentDocumentDTO>> GetDocumentAsync(int id);
        Task<ResponseDTOOut<List<CommissionAgentReportDetailDTO>>> GetCommissionAgentReportDetailsByHeaderIdAsync(int headerId);
        Task<ResponseDTOOut<bool>> SetAgentReportHeaderApprovedAsync(int id, int userId);
        Task<ResponseDTOOut<bool>> SetAgentReportHeaderSsCheckedAsync(int id, int userId);
        /// <summary>
        /// Besides the acting userId, it carries a paymentDate; it is the only header setter that
        /// takes a date.
        /// </summary>
        Task<ResponseDTOOut<bool>> SetAgentReportHeaderAsPaiedAsync(int id, DateTime paymentDate, int userId);
        /// <summary>
        /// The bool is passed to the implementation along with the filters; no other lookup in this
        /// contract takes an extra flag.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetAgentsListForCommissionCalculatorAsync(Select2ResultDTO filters, bool addEveryoneOption);
    }
}
