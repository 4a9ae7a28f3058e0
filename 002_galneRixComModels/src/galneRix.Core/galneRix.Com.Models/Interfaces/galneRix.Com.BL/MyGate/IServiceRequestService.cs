/*
 * Declares the asynchronous contract for contact and billing updates, service request drafts and
 * their steps, saving draft data and customers to the ERP, document recaps, contractual changes,
 * CSV import and gas practice outcomes. Every method except
 * GetServiceRequestGASExecutedNotAdmittable wraps its payload in ResponseDTOOut. Calls are tied
 * together only through shared identifiers such as draft and draft detail ids, operationKey,
 * serviceRequestCode, contractCode and tenantId. User identity comes in three forms, a string
 * userId, a string erpUserId and an int myGateUserId, and these are not interchangeable.
 */
using galneRix.Com.Models.DTO;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.RDO;
using galneRix.Com.Models.DTO.MyGate.ServiceRequestDraft;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.ERP;
using galneRix.Com.Models.Enums.MyGate;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IServiceRequestService
    {
        Task<ResponseDTOOut<bool>> RecapitoEmailAggiorna(int tipoRelazione, string codiceRelazione, string email, bool pec, string tag, bool @default, string userId, bool aggiorna);
        /// <summary>
        /// Same shape as RecapitoEmailAggiorna, with the email and pec pair replaced by
        /// numeroTelefono and an int tipo.
        /// </summary>
        Task<ResponseDTOOut<bool>> RecapitoTelefonicoAggiorna(int tipoRelazione, string codiceRelazione, string numeroTelefono, int tipo, string tag, bool @default, string userId, bool aggiorna);
        /// <summary>
        /// Eight string inputs come before the bool controllo, and the compiler cannot catch two of
        /// them swapped, so named arguments are the safer way to call it.
        /// </summary>
        Task<ResponseDTOOut<bool>> ClienteModificaDatiFatturazioneElettronica(
            string codiceCliente,
            string emailPec,
            string codiceOu,
            string codiceCig,
            string codiceCup,
            string riferimentoAmministrazione,
            string codiceContrattoPA,
            string userId,
            bool controllo
        );
        /// <summary>
        /// The customer code here is spelled codicecliente in lower case, unlike codiceCliente
        /// above, and named-argument callers must match this exact spelling.
        /// </summary>
        Task<ResponseDTOOut<bool>> ClienteModificaRecapiti(string codicecliente, string telefonoFisso, string telefonoMobile, string email1, string userId, bool aggiorna);
        #region ServiceRequestDraft

        /// <summary>
        /// Restituisce la l'elenco delle tipologie di servizi (luce, gas, ecc...) a disposizione del tenant corrente
        /// </summary>
        /// <param name="tenantId">tenant utilizzato</param>
        /// <returns>una ResponseDTOOut con una lista di TenantServiceTypeDTOOut</returns>
        Task<ResponseDTOOut<List<TenantServiceTypeDTOOut>>> GetTenantAvailableServiceTypesAsync(short tenantId);

        /// <summary>
        /// Restituisce l'elenco dei tipi di servizi a disposizione da filtrare su tipo di servizio luce o gas (Select2DTO)
        /// </summary>
        /// <param name="filters">filtri da applicare alla ricerca</param>
        /// <returns>una ResponseDTOOut con una lista di Select2DTO</returns>
        Task<ResponseDTOOut<List<Select2DTO>>> GetServiceTypesSelectAsync(Select2ResultDTO filters);

        /// <summary>
        /// Restituisce l'elenco delle tipologie di richieste dato un tipo di servizio (luce, gas, ecc...)
        /// </summary>
        /// <param name="serviceTypeId">tipologia di servizio da utilizzare nella ricerca delle tipologie di richiesta</param>
        /// <returns>una ResponseDTOOut con una lista di ServiceRequestTypeDTOOut</returns>
        Task<ResponseDTOOut<List<ServiceRequestTypeDTOOut>>> GetServiceRequestTypesAsync(byte serviceTypeId);
        /// <summary>
        /// Restituisce la lista di tutti i dati di Step, Components e ComponentData correlati alla singola tipologia di richiesta
        /// </summary>
        /// <returns>una ResponseDTOOut con una lista di ServiceRequestTypeStepDTOOut</returns>
        Task<ResponseDTOOut<List<ServiceRequestTypeStepDTOOut>>> GetServiceRequestTypeStepsAsync(
            short tenantId,
            MyGateEnums.ServiceTypesEnum serviceType,
            short serviceRequestTypeId,
            Dictionary<string, string> visibilityDictionary);
        /// <summary>
        /// Only filters and the two string sequences are required. If onlyActiveOnes and isRDO are
        /// left out, both become false.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetServiceRequestTypesSelectAsync(Select2ResultDTO filters, IEnumerable<string> fManageableEERequests, IEnumerable<string> fManageableGasRequests, bool onlyActiveOnes = false, bool isRDO = false);

        Task<ResponseDTOOut<ServiceRequestTypeDTOOut>> GetServiceRequestTypeAsync(short serviceRequestTypeId);

        /// <summary>
        /// Restituisce il modello dati della bozza in base a tipo di servizio (luce o gas) e tipologia di richiesta
        /// </summary>
        /// <param name="model">parametri di ricerca</param>
        /// <returns>una ResponseDTOOut con una ServiceRequestDraftDTOOut</returns>
        Task<ResponseDTOOut<ServiceRequestDraftDTOOut>> GetServiceRequestDraftAsync(GetServiceRequestDraftDTOIn model);

        /// <summary>
        /// savedToDb defaults to true, so callers that omit it pass true. The signature enforces no
        /// format on originIp.
        /// </summary>
        Task<ResponseDTOOut<SaveServiceRequestStepDTOOut>> SaveServiceRequestStepAsync(SaveServiceRequestStepDTOIn model, string originIp, bool savedToDb = true);

        /// <summary>
        /// Only the arguments from componentDatas through permissions are required.
        /// serviceRequestType and draftDetailId default to null, and pageKey and salesAgentCode
        /// have string defaults.
        /// </summary>
        Task<ResponseDTOOut<string>> SaveDataStructureToERPAsync(IEnumerable<ComponentDataDTO> componentDatas, string operationKey, string erpUserId, int myGateUserId, string officeCode, PermissionsFilterDTO permissions,
            short? serviceRequestType = null, string pageKey = "", int? draftDetailId = null, string salesAgentCode = "");
        /// <summary>
        /// Takes a list of draft detail ids scoped by tenantId, so several details go in one call.
        /// </summary>
        Task<ResponseDTOOut<bool>> DeleteDraftDetailsAsync(short tenantId, List<int> draftDetailIds);
        Task<ResponseDTOOut<string>> GetServiceTypeNameAsync(byte serviceTypeId);
        /// <summary>
        /// Like SaveDataStructureToERPAsync, it needs both the string erpUserId and the int
        /// myGateUserId, plus a PermissionsFilterDTO.
        /// </summary>
        Task<ResponseDTOOut<string>> SaveCustomerAsync(ERPCustomerDTOOut customer, string erpUserId, int myGateUserId, PermissionsFilterDTO permissionsContractsFilter);
        Task<ResponseDTOOut<int>> GetSupposedStartingDateMonthToAddForSwitch();
        Task<ResponseDTOOut<bool>> UpdateServiceRequestDraftTaxCodeAsync(int draftId, string operationKey, string dataStructure);
        Task<ResponseDTOOut<TableResponseDTOOut<ServiceRequestDraftForListDTOOut>>> GetServiceRequestDraftListAsync(ServiceRequestDraftFilterDTOIn filters);
        /// <summary>
        /// isWorkInProgress is a nullable bool, so it has three states, and leaving it out passes
        /// null.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetServiceRequestStatusesSelectAsync(Select2ResultDTO filters, bool? isWorkInProgress = null);

        Task<ResponseDTOOut<List<Select2DTO>>> GetERPServiceRequestStatusesSelectAsync(Select2ResultDTO filters);

        /// <summary>
        /// serviceTypeId is a nullable short here, while GetServiceRequestTypesAsync and
        /// GetServiceTypeNameAsync take a byte. A byte value converts implicitly to short?.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetStepSelectAsync(Select2ResultDTO filters, short? serviceTypeId = null, short? serviceRequestTypeId = null);
        /// <summary>
        /// The payload type int? allows null, so callers must check HasValue before using it.
        /// </summary>
        Task<ResponseDTOOut<int?>> SaveDelegateAsync(ERPDelegateDataModelDTOIn delegateDataModel);

        Task<ResponseDTOOut<ERPCustomerServiceRequestTableDTOOut>> GetServiceRequestListAsync(ERPCustomerServiceRequestFilterDTOIn filters);
        Task<ResponseDTOOut<ERPCustomerServiceRequestDetailsDTOOut>> GetServiceRequestDetailsAsync(string serviceRequestCode);
        Task<ResponseDTOOut<List<Select2DTO>>> GetERPServiceRequestTypesSelectAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<IEnumerable<Select2DTO>>> GetServiceRequestChannelsSelectAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<bool>> SavePODAsync(ERPPODDTOOut podData, string userId, short? serviceRequestType = null);
        /// <summary>
        /// serviceRequestType is a required short here, unlike the nullable one in
        /// SaveDataStructureToERPAsync and SavePODAsync, so callers holding a short? must supply a
        /// value. The data travels as a string together with a className.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateServiceRequestDraftDetailAfterERPSavingAsync(int draftDetailId, bool savedToErp, string className, string dataToBeSaved, short serviceRequestType);
        /// <summary>
        /// A single bool goes with the whole id list, so details that need different values take
        /// separate calls.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateServiceRequestDraftDetailSetSavedToDraftDBAsync(List<int> draftDetailsIds, bool valueToSet);
        Task<ResponseDTOOut<bool>> UpdateDraftServiceRequestStepIdAsync(int draftId);
        Task<ResponseDTOOut<bool>> TisUploadAsync(string agentName);
        /// <summary>
        /// tenantId is an int here while the other methods take a short. A short converts
        /// implicitly to int, but an int cannot be passed to those methods without a cast.
        /// </summary>
        Task<ResponseDTOOut<bool>> SendCaringEmailForVLRequest(string environment, string agentName, int tenantId);
        Task<ResponseDTOOut<bool>> CancelDraftAsync(int draftId);
        Task<ResponseDTOOut<DocumentRecapDTO>> SaveDraftFilesAsync(DocumentRecapDTO model);
        Task<ResponseDTOOut<DocumentRecapDTO>> GetDocumentRecapFileContentAsync(DocumentRecapDTO model);
        /// <summary>
        /// ERPEnums is fully qualified because both Enums.Com and Enums.ERP are imported and each
        /// holds an ERPEnums type, so the bare name would be ambiguous. transferContractType
        /// defaults to _blank_.
        /// </summary>
        Task<ResponseDTOOut<bool>> IsRequestAvailableOnContractAsync(string contractCode, string serviceRequestCode, Enums.ERP.ERPEnums.ERPTransferContractTypeEnum transferContractType = Enums.ERP.ERPEnums.ERPTransferContractTypeEnum._blank_);
        Task<ResponseDTOOut<Enums.Com.ERPEnums.SalesChannelsEnum>> GetSalesChannelAsync(string salesAgentCode);
        Task<ResponseDTOOut<string>> GetInvoiceNumberFromServiceRequestCodeAsync(string serviceRequestCode);

        /// <summary>
        /// Gestore pannello di controllo dei draft nello stato "Errore caricamento su ERP", servirà a riprovare i caricamenti falliti o eliminarli se
        /// troppo vecchi 
        /// </summary>
        Task<ResponseDTOOut<bool>> DraftControllerAsync(string agentName);
        /// <summary>
        /// Like several methods below, it lacks the Async suffix but still returns a Task that must
        /// be awaited.
        /// </summary>
        Task<ResponseDTOOut<DocumentRecapDTO>> SaveDocumentRecap(DocumentRecapDTO model, int myGateUserId);
        Task<ResponseDTOOut<string>> GetErpUsernameAsync(string userEmail);
        Task<ResponseDTOOut<string>> SaveCabinAccessRequestAsync(ERPCabinAccessRequestDTO model, int myGateUserId);
        Task<ResponseDTOOut<List<Select2DTO>>> GetContractualChangesStates(Select2ResultDTO filters);
        /// <summary>
        /// serviceType here is Enums.Com.ERPEnums.ServiceTypeEnum, a different type from the
        /// MyGateEnums.ServiceTypesEnum taken by GetServiceRequestTypeStepsAsync.
        /// </summary>
        Task<ResponseDTOOut<DiscountDTO>> GetRequestDiscounts(string contractCode, Enums.Com.ERPEnums.ServiceTypeEnum serviceType);
        Task<ResponseDTOOut<bool>> UploadContractualChangesDocument(UploadContractualChangesDocumentDTOIn uploadContractualChangesDocumentDTOIn);

        /// <summary>
        /// The input type is nested inside ContractualChangesArchiveDTO, next to the In and Out
        /// types used by GetContractualChangesArchiveAsync.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateContractualChangesArchive(ContractualChangesArchiveDTO.ContractualChangesArchiveUpdateDTOIn contractualChangesArchiveUpdateDTOIn);

        Task<ResponseDTOOut<bool>> RemoveRSDiscountsAsync(string contractCode, DiscountRSDTO discountRSDTO, Enums.Com.ERPEnums.ServiceTypeEnum serviceType);
        Task<ResponseDTOOut<ERPNameAndSurnameDTO>> GetErpNameAndSurnameAsync(string userEmail);
        Task<ResponseDTOOut<ERPServiceRequestInfoDTOOut>> GetSM1ServiceRequestByContractCodeAsync(string contractCode, string contractStatus, string officeCode);
        /// <summary>
        /// All inputs except requestPower are strings. requestPower is a decimal, so fractional
        /// values pass without binary rounding.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ERPCostDetailsDTO>>> GetServiceRequestCostDetailsAsync(string serviceType, string requestType, string distributorCode, string meterType, string istatCode, decimal requestPower, string salesAgentCode);
        Task<ResponseDTOOut<bool>> CheckPM1E01Async(string contractCode);
        /// <summary>
        /// Permissions are passed beside the filter model rather than inside it, and the rows come
        /// back as TableResponseDTOOut inside ResponseDTOOut.
        /// </summary>
        Task<ResponseDTOOut<TableResponseDTOOut<ContractualChangesArchiveDTO.ContractualChangesArchiveDTOOut>>> GetContractualChangesArchiveAsync(ContractualChangesArchiveDTO.ContractualChangesArchiveDTOIn model, PermissionsFilterDTO permissions);

        Task<ResponseDTOOut<bool>> IsCustomerDataValidationAvailableAsync(string customerCode, string contractType, string serviceRequestType);
        Task<ResponseDTOOut<bool>> CreateRDOConsumptionPackageAsync(short tenantId, int myGateUserId, RDOConsumptionPackageDTOIn consumptionPackage);
        Task<ResponseDTOOut<NewContractTermsDTOOut>> GetNewContractTermsDraftDataStructure(int draftDetailId);
        Task<ResponseDTOOut<string>> GetE01CodeFromPN1Request(string customerAccountCode);
        Task<ResponseDTOOut<bool>> CreateDistributorRequestAsync(string serviceRequestCode, string userEmail, int userId);
        #endregion
        Task<ResponseDTOOut<string>> GetServiceRequestImporterTemplateBase64DataAsync(MyGateEnums.ServiceRequestTypeEnum serviceRequestType);
        /// <summary>
        /// The parameter named serviceType is typed as ServiceRequestTypeEnum, so that enum decides
        /// which values are accepted. The file arrives as raw bytes and the result is a
        /// StringBuilder.
        /// </summary>
        Task<ResponseDTOOut<StringBuilder>> ServiceRequestImporterReadFileCsv(MyGateEnums.ServiceRequestTypeEnum serviceType, byte[] csvBytes);
        /// <summary>
        /// Returns TableResponseDTOOut directly, without the ResponseDTOOut envelope that every
        /// other method here uses.
        /// </summary>
        Task<TableResponseDTOOut<ExportRequestABG1Out>> GetServiceRequestGASExecutedNotAdmittable(GasNegativeOutcomeFilter filterModel);
        Task<ResponseDTOOut<List<Select2DTO>>> GetVendors(string value);
        /// <summary>
        /// Four string identifiers in a row, so named arguments guard against swapped positions.
        /// </summary>
        Task<ResponseDTOOut<bool>> ProcessGasPracticeOutcomeAsync(string practiceCode, string serviceCode, string flowCode, string erpUserId);
        Task<ResponseDTOOut<string>> GetRequestTypeByDistributorPracticeIdAsync(string distributorPracticeId);
    }

}
