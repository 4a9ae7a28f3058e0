/*
 * Declares the contract for a MyGate logging service. It writes and checks event logs, records
 * operations identified by a data-structure string, and reads or saves customer change-log and
 * privacy records. Every member is asynchronous and wraps its result in ResponseDTOOut. Callers
 * can read the string constants as IMyGateLogManager members without an implementing instance.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.MyGate;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateLogManager
    {
        /// <summary>
        /// The first three constants are literals equal to their own names without the EventOrigin
        /// prefix. The last two use nameof, so each holds exactly its identifier: EmailSent is the
        /// string "EmailSent".
        /// </summary>
        public const string EventOriginFinancialAccountPaymentApproval = "FinancialAccountPaymentApproval";
        public const string EventOriginFinancialAccountFreeze = "FinancialAccountFreeze";
        public const string EventOriginFinancialAccountMassiveClosure = "FinancialAccountMassiveClosure";
        public const string FinancialAccountingErrorCheckingBeforeFreeze = nameof(FinancialAccountingErrorCheckingBeforeFreeze);
        public const string EmailSent = nameof(EmailSent);
        Task<ResponseDTOOut<bool>> AddMissingPrivacyDataAsync(List<CustomerChangeLogDTOIn> models);
        /// <summary>
        /// The dataStructure string also goes to IsErrorOperationFromDataStructureAsync and
        /// UpdateErrorOperationFromDataStructureAsync, so that value links a created operation to
        /// later status checks and updates.
        /// </summary>
        Task<ResponseDTOOut<bool>> CreateOperationAsync(string dataStructure, string className, MyGateEnums.OperationStatusEnum operationStatus, MyGateEnums.OperationTypeEnum operationType, string response, int userId);
        Task<ResponseDTOOut<List<string>>> GetCurrentCustomerCodes();
        Task<ResponseDTOOut<List<CustomerChangeLogDTOOut>>> GetCustomerChangesLogAsync(CustomerChangeLogFilterDTO filter);
        Task<ResponseDTOOut<CustomerModificationHistoryTableDTOOut>> GetCustomerModificationHistoryListAsync(CustomerModificationHistoryTableDTOIn filters);
        Task<ResponseDTOOut<List<CustomerChangeLogDTOIn>>> GetLogCustomerAccountsAsync();
        Task<ResponseDTOOut<LogEventDTO>> CheckIfSameLogAlreadyExists(MyGateEnums.LogEventTypeEnum logEventType, string eventOrigin, int? userId = default, object parameter = null);
        Task<ResponseDTOOut<bool>> InsertLogAsync(MyGateEnums.LogEventTypeEnum logEventType, string eventOrigin, MyGateEnums.EnvironmentEnum environment, string recipient, EmailSmtpConnectionDTOOut emailSmtp, bool isEmailToSend, int? userId = default, string parameters = "");
        Task<ResponseDTOOut<bool>> IsErrorOperationFromDataStructureAsync(string dataStructure);
        Task<ResponseDTOOut<bool>> SaveCustomerChangeLogAsync(List<CustomerChangeLogDTOIn> models);
        Task<ResponseDTOOut<bool>> SaveMissingPrivacyDataAsync(List<CustomerChangeLogDTOIn> models);
        /// <summary>
        /// Unlike InsertLogAsync, this takes a tenant, an IMyGateServicesManager supplied by the
        /// caller, and an optional object instead of a preformatted string. The manager can come
        /// from IMyGateManagerFactory.GetMyGateServicesManager.
        /// </summary>
        Task<ResponseDTOOut<bool>> InsertStandardLogAsync(MyGateEnums.LogEventTypeEnum logEventType, string eventOrigin, MyGateEnums.TenantEnum tenant, IMyGateServicesManager serviceManager, int? userId = default, object objectToSerialize = null);
        Task<ResponseDTOOut<SaveWorkingLogResultDTO>> SaveWorkingLogAsync(WorkingPageStepDTO model);
        Task<ResponseDTOOut<bool>> UpdateErrorOperationFromDataStructureAsync(string dataStructure, MyGateEnums.OperationStatusEnum operationStatus, string response, int userId);
        Task<ResponseDTOOut<bool>> UpdateLogCustomerAccountAsync(int id, string value);
        Task<ResponseDTOOut<List<PrivacyReportsDTOOut>>> GetPrivacyAuthorizationsReportBase64DataAsync(DateTime? dateFrom, DateTime? dateTo);
    }
}
