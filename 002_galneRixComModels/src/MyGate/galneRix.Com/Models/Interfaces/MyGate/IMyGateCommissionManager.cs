/*
 * Declares the commission contract: commission configurations, agent configurations and their
 * tiers, calculation report headers with details and logs, agent documents, and lookup lists.
 * Calculation work is keyed by an agent code and a reference month passed as a string.
 * ArchiveCalculationAsync stores the computed details and logs under a header id in a single call.
 * Report headers then move through status calls for approval, an SsChecked mark and payment, and
 * each of these takes the acting user id.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateCommissionManager
    {
        /// <summary>
        /// Takes the already computed detail and log lists together. headerId names the report
        /// header they belong to, and userId is the acting user.
        /// </summary>
        Task<ResponseDTOOut<bool>> ArchiveCalculationAsync(string agentCode, string referenceMonth, int headerId, List<CommissionAgentReportDetailDTO> calculatedCommissions, List<CommissionAgentReportLogDTO> calculationLogs, int userId);
        /// <summary>
        /// Uses the same agent code and month key as ArchiveCalculationAsync and
        /// DeleteCalculationAsync, but returns an int rather than a bool.
        /// </summary>
        Task<ResponseDTOOut<int>> CheckCalculationAsync(string agentCode, string refMonth);
        /// <summary>
        /// Takes no arguments, like GetNewHeaderListAsync and CancelNewHeadersAsync, so none of the
        /// three is scoped to a header id.
        /// </summary>
        Task<ResponseDTOOut<int>> CheckIfNewHeaderAsync();
        Task<ResponseDTOOut<bool>> DeleteCalculationAsync(string agentCode, string refMonth);
        Task<ResponseDTOOut<bool>> DeleteCommissionAgentConfiguration(int id);
        Task<ResponseDTOOut<bool>> DeleteCommissionAgentTier(int id);
        Task<ResponseDTOOut<bool>> DeleteCommissionConfiguration(int id);
        Task<ResponseDTOOut<TableResponseDTOOut<CommissionHistoryDTO>>> GetAgentReportHistoryAsync(CommissionHistoryFilterDTOIn filters);
        Task<ResponseDTOOut<CommissionAgentConfigurationDTO>> GetCommissionAgentConfigurationById(int id);        
        Task<ResponseDTOOut<TableResponseDTOOut<CommissionAgentConfigurationDTO>>> GetCommissionAgentConfigurationsAsync(CommissionAgentConfigurationFilterDTOIn filters);
        /// <summary>
        /// Selects one agent's configurations over a period bounded by the given start and end
        /// dates.
        /// </summary>
        Task<ResponseDTOOut<List<CommissionAgentConfigurationDTO>>> GetCommissionAgentConfigurationsByAgentCode(string agentCode, DateTime periodStartDate, DateTime periodEndDate);
        /// <summary>
        /// The ForExtraction variants take the same filter DTOs as the paged queries but return a
        /// plain list instead of a TableResponseDTOOut page.
        /// </summary>
        Task<ResponseDTOOut<List<CommissionAgentConfigurationDTO>>> GetCommissionAgentConfigurationsForExtractionAsync(CommissionAgentConfigurationFilterDTOIn filters);
        Task<ResponseDTOOut<CommissionAgentTierDTO>> GetCommissionAgentTierByIdAsync(int id);
        Task<ResponseDTOOut<TableResponseDTOOut<CommissionAgentTierDTO>>> GetCommissionAgentTiersAsync(CommissionAgentTierFilterDTOIn filters);
        Task<ResponseDTOOut<List<CommissionAgentTierDTO>>> GetCommissionAgentTiersByConfigurationIdAsync(int commissionAgentConfigurationId);
        Task<ResponseDTOOut<List<CommissionAgentTierDTO>>> GetCommissionAgentTiersForExtractionAsync(CommissionAgentTierFilterDTOIn filters);
        /// <summary>
        /// The lookup methods share the Select2ResultDTO filter and return lists of Select2DTO
        /// options.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetCommissionApplicationTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCommissionAppliedOnTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<CommissionConfigurationDTO>> GetCommissionConfigurationByCode(string code);
        Task<ResponseDTOOut<TableResponseDTOOut<CommissionConfigurationDTO>>> GetCommissionConfigurations(CommissionConfigurationFilterDTOIn filters);
        /// <summary>
        /// Unlike the other Select2 lookups, this one takes a plain filter string.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetCommissionConfigurationsSelect2(string filter);
        Task<ResponseDTOOut<List<CommissionAgentReportHeaderDTO>>> GetCommissionAgentHeaderByMonthAsync(string referenceMonth);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCommissionEvaluatedInTypesAsync(Select2ResultDTO filters);
        /// <summary>
        /// Keyed by contract code, commission type and reference month, and returns a decimal
        /// amount.
        /// </summary>
        Task<ResponseDTOOut<decimal>> GetCommissionPaiedAmountAsync(string contractCode, string commissionType, string refMonth);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCommissionSettlementFrequenciesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCommissionStagingTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCommissionValueTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<CommissionAgentReportDetailDTO>> GetInitialServiceAsync(string invoiceNr, string commissionType, string referenceMonth);
        Task<ResponseDTOOut<List<CommissionAgentReportHeaderDTOIn>>> GetNewHeaderListAsync();
        /// <summary>
        /// Takes the commission list currently being built, together with the invoice number,
        /// commission type and reference month.
        /// </summary>
        Task<ResponseDTOOut<decimal>> GetPaidServiceAmountAsync(string invoiceNr, string commissionType, string referenceMonth, List<CommissionAgentReportDetailDTO> commissionList);
        /// <summary>
        /// Unlike the other insert methods, this one returns an int rather than a bool.
        /// </summary>
        Task<ResponseDTOOut<int>> InsertCommissionAgentConfigurationAsync(CommissionAgentConfigurationDTO configDto);
        /// <summary>
        /// Takes the calculator filter and the user id, and reports only success as a bool.
        /// </summary>
        Task<ResponseDTOOut<bool>> InsertCommissionAgentReportHeaderAsync(CommissionCalculatorFilterDTO filters, int userId);
        Task<ResponseDTOOut<bool>> InsertCommissionAgentTierAsync(CommissionAgentTierDTO tierDto);
        Task<ResponseDTOOut<bool>> InsertCommissionConfigurationAsync(CommissionConfigurationDTO commissionDto);
        Task<ResponseDTOOut<bool>> UpdateCommissionAgentConfigurationAsync(CommissionAgentConfigurationDTO configDto);
        Task<ResponseDTOOut<bool>> UpdateCommissionAgentTierAsync(CommissionAgentTierDTO tierDto);
        Task<ResponseDTOOut<bool>> UpdateCommissionConfigurationAsync(CommissionConfigurationDTO commissionDto);
        /// <summary>
        /// Sets the status as a free string. The Set methods below set the approved, SsChecked and
        /// paid states, each with a user id.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateHeaderStatusAsync(int id, string status);
        Task<ResponseDTOOut<List<CommissionAgentReportLogDTO>>> GetCommissionAgentLogsByMonthAsync(string referenceMonth);
        Task<ResponseDTOOut<bool>> CancelNewHeadersAsync();
        /// <summary>
        /// Both dates are optional and default to null. The result is a list of agent codes as
        /// strings.
        /// </summary>
        Task<ResponseDTOOut<List<string>>> GetCommissionConfigurationAgentListAsync(DateTime? startDate = null, DateTime? endDate = null);
        Task<ResponseDTOOut<List<CommissionAgentReportHeaderDTO>>> GetCommissionAgentHeaderByAgentCodeAsync(string agentCode);        
        /// <summary>
        /// The agent document calls cover insert, update and delete by id, a list by agent code,
        /// and a single read by id.
        /// </summary>
        Task<ResponseDTOOut<bool>> InsertAgentDocumentAsync(CommissionAgentDocumentDTO documentDto);
        Task<ResponseDTOOut<bool>> UpdateAgentDocumentAsync(CommissionAgentDocumentDTO documentDto);
        Task<ResponseDTOOut<bool>> DeleteAgentDocumentAsync(int id);
        Task<ResponseDTOOut<List<CommissionAgentDocumentDTO>>> GetAgentDocumentsByAgentCodeAsync(string agentCode);
        Task<ResponseDTOOut<CommissionAgentDocumentDTO>> GetDocumentAsync(int id);
        Task<ResponseDTOOut<List<CommissionAgentReportDetailDTO>>> GetCommissionAgentReportDetailsByHeaderIdAsync(int headerId);
        Task<ResponseDTOOut<bool>> SetAgentReportHeaderApprovedAsync(int headerId, int userId);
        Task<ResponseDTOOut<bool>> SetAgentReportHeaderSsCheckedAsync(int headerId, int userId);
        /// <summary>
        /// Takes the payment date explicitly, alongside the header id and the user id.
        /// </summary>
        Task<ResponseDTOOut<bool>> SetAgentReportHeaderAsPaiedAsync(int headerId, DateTime paymentDate, int userId);
    }
}
