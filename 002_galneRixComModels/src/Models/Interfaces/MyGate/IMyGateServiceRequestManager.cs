/*
 * Declares the asynchronous contract for service request drafts. It covers looking up service
 * types, request types and their steps for a tenant; loading a draft and saving it step by step;
 * recording where each draft detail has been saved; handling draft files; and expiring or
 * cancelling drafts. It also reads lookup values such as statuses and office names. Every member
 * returns a Task of ResponseDTOOut, so callers read the outcome from that wrapper.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.ServiceRequestDraft;
using galneRix.Com.Models.Enums.MyGate;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateServiceRequestManager
    {
        Task<ResponseDTOOut<List<TenantServiceTypeDTOOut>>> GetTenantAvailableServiceTypesAsync(short tenantId);
        /// <summary>
        /// All three parameters have defaults, so callers may pass none of them.
        /// </summary>
        Task<ResponseDTOOut<List<ServiceRequestTypeDTOOut>>> GetServiceRequestTypesAsync(byte? serviceTypeId = null,
                                                                                          bool onlyActiveOnes = false,
                                                                                          bool isRDO = false);
        /// <summary>
        /// The three filters after tenantId all default to null, so a caller can ask for steps by
        /// service type, by request type, by both or by neither.
        /// </summary>
        Task<ResponseDTOOut<List<ServiceRequestTypeStepDTOOut>>> GetServiceRequestTypeStepsAsync(short tenantId,
                                                                                                 MyGateEnums.ServiceTypesEnum? serviceType = null,
                                                                                                 short? serviceRequestTypeId = null,
                                                                                                 Dictionary<string, string> visibilityDictionary = null);

        Task<ResponseDTOOut<ServiceRequestDraftDTOOut>> GetServiceRequestDraftAsync(GetServiceRequestDraftDTOIn model);
        /// <summary>
        /// savedToDb defaults to true when callers omit it; originIp must always be supplied by the
        /// caller.
        /// </summary>
        Task<ResponseDTOOut<SaveServiceRequestStepDTOOut>> SaveServiceRequestStepAsync(SaveServiceRequestStepDTOIn model, string originIp, bool savedToDb = true);
        Task<ResponseDTOOut<ServiceRequestTypeDTOOut>> GetServiceRequestTypeAsync(short serviceRequestTypeId);
        Task<ResponseDTOOut<bool>> DeleteDraftDetailsAsync(short tenantId, List<int> draftDetailIds);
        Task<ResponseDTOOut<string>> GetServiceTypeNameAsync(byte serviceTypeId);

        Task<ResponseDTOOut<bool>> UpdateServiceRequestDraftTaxCodeAsync(int draftId, string taxCode, bool updateOnlyIfAbsent = false);
        Task<ResponseDTOOut<TableResponseDTOOut<ServiceRequestDraftForListDTOOut>>> GetServiceRequestDraftsAsync(ServiceRequestDraftFilterDTOIn filters);
        Task<ResponseDTOOut<List<ServiceRequestStatusDTOOut>>> GetServiceRequestStatusesAsync(bool? isWorkInProgressStatus = null);
        Task<ResponseDTOOut<Dictionary<string, string>>> GetERPServiceRequestStatusesAsync();

        Task<ResponseDTOOut<List<ServiceTypeDTOOut>>> GetServiceTypesAsync(byte serviceTypeId);
        /// <summary>
        /// Records the ERP outcome for a single draft detail together with className and
        /// dataToBeSaved; the matching draft-database flag is set by the next method instead.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateServiceRequestDraftDetailAfterERPSavingAsync(int draftDetailId, bool savedToErp, string className, string dataToBeSaved, short serviceRequestType);
        /// <summary>
        /// One valueToSet is applied to the whole list of draft detail ids, so setting different
        /// values needs separate calls.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateServiceRequestDraftDetailSetSavedToDraftDBAsync(List<int> draftDetailsIds, bool valueToSet);
        Task<ResponseDTOOut<bool>> UpdateDraftServiceRequestStepIdAsync(int draftId);
        Task<ResponseDTOOut<bool>> CancelDraftAsync(int draftId);

        Task<ResponseDTOOut<DocumentRecapDTO>> DeleteDraftFilesAsync(DocumentRecapDTO model);
        Task<ResponseDTOOut<DocumentRecapDTO>> SaveDraftFilesAsync(DocumentRecapDTO model);
        /// <summary>
        /// Draft files are looked up by Guid here, while the other draft members take int ids.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<FileDTO>>> GetDraftFilesAsync(IEnumerable<Guid> draftIds);
        /// <summary>
        /// Returns a List&lt;int&gt;, the same shape UpdateDraftStatusAsync accepts, so the expired
        /// ids can be passed on to set their status.
        /// </summary>
        Task<ResponseDTOOut<List<int>>> GetExpiredDraftIdsAsync();
        Task<ResponseDTOOut<bool>> UpdateDraftStatusAsync(List<int> draftIds, MyGateEnums.ServiceRequestStatusEnum status);
        Task<ResponseDTOOut<DateTime>> GetCreationDateAsync(int draftDetailId);
        /// <summary>
        /// Takes the replacement data structure as a string along with the userId making the
        /// change.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateSupposedStartingDateAsync(int draftDetailId, string newDataStructure, int userId);
        Task<ResponseDTOOut<bool>> UpdateAllCustomerDraftsWithNewCustomerModel(ERPCustomerDTOOut updatedCustomer);
        Task<ResponseDTOOut<string>> GetOfficeNameFromOfficeCodeAsync(string officeCode);

        Task<ResponseDTOOut<bool>> CleanDocumentationDraftFieldsAsync(int draftDetailId, string className);
        Task<ResponseDTOOut<NewContractTermsDTOOut>> GetNewContractTermsDraftDataStructure(int draftDetailId);
        Task<ResponseDTOOut<bool>> InsertCondominiumAsync(string customerCode, bool? isCondominium);
    }
}
