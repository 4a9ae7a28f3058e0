/*
 * Declares the asynchronous contract for producing, storing, querying and mailing documents,
 * reports and imported lists. Most members return a Task of ResponseDTOOut that wraps generated
 * file bytes, a bool flag, an id or a DTO, so callers read the outcome from that wrapper. The two
 * queue members take a short tenant id and a creating user id and return an int, while
 * DataExtractionQVD and ManageQueueItemForQVDList return a bare Task and so hand back no response
 * wrapper. GetRequestLocalFilePath and CreatePdfDocumentFromPartialResults are the only
 * synchronous members.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ERP.Archives;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.CRMDocument;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.MyGate;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static galneRix.Com.Models.Enums.Com.Enums;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using static galneRix.Com.Models.Enums.MyGate.MyGateEnums;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate;

public interface IDocumentService
{
    /// <summary>
    /// The file content arrives already split into a list of text lines, with the file name and the
    /// uploading user id passed alongside; InsertPdrFile has the same shape but also needs the
    /// distributor VAT and name.
    /// </summary>
    Task<ResponseDTOOut<bool>> InsertPodFile(List<string> linee, string fileName, int idUser);

    /// <summary>
    /// SearchFreePodsAsync and SearchFreePDRsAsync take no filter and return the same
    /// FreePODFileDTOOut table type, so one consumer can render both results.
    /// </summary>
    Task<TableResponseDTOOut<FreePODFileDTOOut>> SearchFreePodsAsync();

    Task<TableResponseDTOOut<FreePODFileDTOOut>> SearchFreePDRsAsync();

    Task<TableResponseDTOOut<FEADocumentDTOOut>> SearchFEADocumentsAsync(FEADocumentFilterDTOIn filters);

    Task<ResponseDTOOut<byte[]>> GeneraCopiaFeaAsync(int id);

    /// <summary>
    /// Unlike GeneraCopiaFeaAsync, which needs only the id, this member also needs the office code
    /// and a short tenant id.
    /// </summary>
    Task<ResponseDTOOut<byte[]>> GeneraRevocaFeaAsync(int id, string officeCode, short tenantId);

    /// <summary>
    /// The int inside the response is what the queue call hands back; the tenant id is a short here
    /// but an int in DataExtractionQVD.
    /// </summary>
    Task<ResponseDTOOut<int>> QueueQVDReportAgentAsync(QVDReportAgentDTOIn agentDto, short tenantId, int creationUserId);

    Task<ResponseDTOOut<byte[]>> ExtractRegionsQVD(RegionsQVDFilterDTOIn filter);

    /// <summary>
    /// Its parameters arrive as a single JSON string together with the queue item and agent
    /// identifiers. The tenant id is an int here, so a short tenant id from
    /// QueueQVDReportAgentAsync widens implicitly.
    /// </summary>
    Task DataExtractionQVD(string parametersJson, int queueItemId, string agentName, int agentId, int tenantId);

    /// <summary>
    /// All parameters after documentationType default to null. These four match the leading
    /// parameters of GenerateDocumentationAsync and GenerateMC1InvoiceAsync, so callers can pass
    /// the same arguments to each.
    /// </summary>
    Task<ResponseDTOOut<byte[]>> GenerateCancellationAsync(string documentationType, ComponentDataDTO[] draft = null, string contractCode = null, string serviceRequestCode = null);

    Task<ResponseDTOOut<byte[]>> ReportOnlineQuestionnaire(DateTime dateStart, DateTime dateEnd);

    Task<ResponseDTOOut<byte[]>> ReportReadingsEEAsync(DateTime DaData, DateTime AData, string CodiceDispacciatore, string TipoMisura);

    /// <summary>
    /// Both date filters are nullable, so either end of the range may be left open; the filter
    /// lists are plain string arrays.
    /// </summary>
    Task<ResponseDTOOut<byte[]>> GeneraExcelEstrazioneDatiOfferte(string[] tipoServizio, string[] listaTipologie,
        string[] listaPaniere, DateTime? dataInizioFiltro, DateTime? dataFineFiltro, bool stampaPrezziVecchi);

    Task<ResponseDTOOut<byte[]>> GenerateRenewExcelFileAsync(ExcelRenovationDTOOut lista, string tipoServizio,
        int mesiRinnovo, bool printOldPrices, string mailTo);

    /// <summary>
    /// Both bool flags default to true, so callers that omit them get that behaviour. proposalId
    /// defaults to new Guid() rather than null because Guid is a value type, and optional defaults
    /// must be compile-time constants, which new Guid() is.
    /// </summary>
    Task<ResponseDTOOut<byte[]>> GenerateDocumentationAsync(string documentationType, ComponentDataDTO[] draft = null, string contractCode = null, string serviceRequestCode = null, string generalModelJson = null, string serviceType = null, string loggedUserEmail = null, bool requestedFromIndirectNetworkOrPartnerShopOrCallCenter = true, bool includeCustomerDelegateServiceDocuments = true, Guid proposalId = new Guid());

    /// <summary>
    /// documentType is nullable and defaults to null, and GetDelegateDocumentsAsync follows the
    /// same pattern keyed by an int delegate id.
    /// </summary>
    Task<ResponseDTOOut<DocumentRecapDTO>> GetCustomerDocumentsAsync(string customerCode, CustomerDocumentTypeEnum? documentType = null);

    Task<ResponseDTOOut<DocumentRecapDTO>> GetDelegateDocumentsAsync(int delegateId, CustomerDocumentTypeEnum? documentType = null);

    Task<ResponseDTOOut<bool>> UploadSignedServiceRequestDocumentAsync(ERPCustomerServiceRequestDTOOut serviceRequest, string filename, byte[] fileBytes);

    /// <summary>
    /// signatureType is nullable but has no default, so every caller must pass it, even when the
    /// value is null.
    /// </summary>
    Task<ResponseDTOOut<byte[]>> GetSingedContractBytesAsync(string serviceRequestId, SignatureTypeEnum? signatureType);

    Task<ResponseDTOOut<byte[]>> GetInvoiceDocumentAsync(string invoiceNumber, string username);

    Task<ResponseDTOOut<byte[]>> GenerateReceiptAsync(ReceiptPrintDTO model);

    Task<ResponseDTOOut<byte[]>> GenerateFEADocumentsAndManageSubscriptionsAsync(FeaBillingBasicDataDTOOut selectedRowModel, string btnText, string officeCityAndProvince, int userId, string userEmail);

    Task<ResponseDTOOut<byte[]>> GenerateBoilerMaintenanceContractAsync(BoilerMaintenanceBasicDataDTOOut selectedRowModel, bool isFirstCall, bool isSecondCall, string officeDescription, string productDescription);

    Task<ResponseDTOOut<byte[]>> GenerateContractualChangeApprovalModuleAsync(ContractualChangesApprovalVariationHistoryDTOIn contractualVariation, ContractualChangesApprovalContractDataPreparationForVariationApprovalDTOOut contract, string companyRegisteredOffice, string podCode, string proposalCode, string hotlineRi, string servicelineCustomerCare);

    Task<ResponseDTOOut<byte[]>> GenerateInstallmentRequestDocument(InstallmentsRequestPrintDTO model, string salesAgentCode);

    /// <summary>
    /// This member is synchronous and turns a base64 string of file content, together with the
    /// request name, contract code and a Uri, into a string path wrapped in a response.
    /// </summary>
    ResponseDTOOut<string> GetRequestLocalFilePath(string serviceRequestName, string contractCode, string base64FileContent, Uri uri);

    /// <summary>
    /// It keeps the first four parameters of GenerateDocumentationAsync and adds loggedUserEmail
    /// and invoiceNumber, with every optional parameter defaulting to null.
    /// </summary>
    Task<ResponseDTOOut<byte[]>> GenerateMC1InvoiceAsync(string documentationType, ComponentDataDTO[] draft = null, string contractCode = null,
        string serviceRequestCode = null, string loggedUserEmail = null, string invoiceNumber = null);

    Task<ResponseDTOOut<byte[]>> GenerateCoveringLetterAsync(string username, string officeCode, List<ERPCostDetailsDTO> costDetails,
        QuotationDTOOut quotationDTO, QuotationSalesCompanyReservedSpaceDTO quotationSalesCompanySpaceDTO);

    Task<ResponseDTOOut<byte[]>> GenerateME08DocumentAsync(string documentationType, string serviceRequestNumber);

    /// <summary>
    /// Here requestedFromIndirectNetworkOrPartnerShopOrCallCenter is required, unlike in
    /// GenerateDocumentationAsync where it defaults to true.
    /// </summary>
    Task<ResponseDTOOut<byte[]>> GenerateContractualChangesAsync(ContractualChangesTermsDTO contractualChangesData,
        bool requestedFromIndirectNetworkOrPartnerShopOrCallCenter, string loggedUserEmail = null);

    Task<ResponseDTOOut<byte[]>> GenerateContractualChangesArchiveDocumentAsync(
        RegisterCallContractualChangesDTO contractualChangesArchiveDTO, string loggedUserEmail = null);

    Task<ResponseDTOOut<byte[]>> GetFeaContractDocumentAsync(byte[] contractDocument, string customerAccountCode, string customerCode, string serviceRequestCode);

    Task<ResponseDTOOut<string>> ArchiveCRMDocument(CRMDocumentDTO cRMDocumentDTO);

    Task<ResponseDTOOut<byte[]>> GenerateRDODocumentAsync(int offerHeaderId, string officeCode, bool isOffer, string loggedUserEmail = null);

    Task<ResponseDTOOut<SendArchiveDocumentDTOOut>> SendDocumentMailUp(SendArchiveDocumentMailUpDTOIn sendArchiveDocumentDTO);

    Task<ResponseDTOOut<byte[]>> GenerateCustomerDataValidationDocumentAsync(CustomerDataValidationSheetDTO customerDataValidationModel);

    /// <summary>
    /// This member is synchronous; it takes the partial results as a list of byte arrays and
    /// returns a single byte array in the response.
    /// </summary>
    ResponseDTOOut<byte[]> CreatePdfDocumentFromPartialResults(List<byte[]> partialResults);

    Task<ResponseDTOOut<DocumentationSendingDataTableDTOOut>> GetEmailDocumentationDataListAsync(DocumentationSendingDataTableDTOIn filters);

    Task<ResponseDTOOut<byte[]>> GetEmailDocumentationDataAsync(int fileId);

    /// <summary>
    /// selectedRows is a HashSet, so each row object appears at most once under the equality that
    /// DocumentationSendingBasicDataDTOOut provides.
    /// </summary>
    Task<ResponseDTOOut<bool>> SendEmailDocumentationAsync(string customerName, string customerCode, string customerEmail,
        HashSet<DocumentationSendingBasicDataDTOOut> selectedRows);

    Task<ResponseDTOOut<string[]>> GetEmailDocumentationTextAsync();

    Task<ResponseDTOOut<byte[]>> GenerateCallCenterVerbalOderAsync(DocumentPrintCallCenterVerbalOderData model, bool isBoiler);

    Task<ResponseDTOOut<byte[]>> GenerateCallCenterVerbalOderContractChangeAsync(DocumentPrintCallCenterVerbalOderData model, string user);

    Task<ResponseDTOOut<string>> GetPdfFolderPathAsync();

    Task<ResponseDTOOut<byte[]>> GenerateRemiCabinClosurePdfAsync(string remiDisplayText, DateTime effectiveDate, string protocolNumber);

    Task<ResponseDTOOut<NewsAndDocsManagementTableDTOOut>> GetNewsAndDocsDocumentListAsync(NewsAndDocsManagementTableDTOIn filters);

    Task<ResponseDTOOut<bool>> DeleteNewsAndDocsDocumentAsync(int fileId);

    Task<ResponseDTOOut<NewsAndDocsManagementDocumentDataDTO>> GetNewsAndDocsCurrentDocumentDataAsync(int fileId);

    Task<ResponseDTOOut<bool>> SaveNewsAndDocsDocumentChangesAsync(NewsAndDocsManagementDocumentDataDTO model);

    Task<ResponseDTOOut<RemiAddressDistributorTableDTOOut>> GetRemiAddressDistributors(RemiAddressDistributorFilter filter);

    Task<ResponseDTOOut<RemiAddressDistributorInOut>> GetRemiAddressDistributor(string distributorCode);

    Task<ResponseDTOOut<bool>> UpsertRemiAddressDistributors(IEnumerable<RemiAddressDistributorInOut> models);

    Task<ResponseDTOOut<bool>> DeleteRemiAddressDistributors(RemiAddressDistributorInOut model);

    Task<ResponseDTOOut<bool>> ImportRemiAddressFile(RemiAddressDistributorUploadFile model);

    Task<ResponseDTOOut<bool>> InsertPdrFile(List<string> linee, string fileName, int idUser, string distributorVAT, string distributorName);

    Task<ResponseDTOOut<bool>> DeletePdrFile(int idFile);

    Task<ResponseDTOOut<bool>> DeletePodFile(int idFile);

    Task<ResponseDTOOut<int>> QueuePrintBookNewspaperAgentAsync(PrintBookProcessDTO agentDto, short tenantId, int creationUserId);

    /// <summary>
    /// The year is passed as a string, while homePage and counter are ints. The email subject and
    /// body travel with the address, so a single call covers the notification as well as the
    /// generation.
    /// </summary>
    Task<ResponseDTOOut<bool>> PrintBookNewspaperGeneratePdfAndSendEmailNotificationAsync(string path, string year, int homePage, int counter,
        string emailAddress, string emailObject, string emailBody);

    /// <summary>
    /// It returns a bare Task with no response wrapper, so the only thing a caller can see is
    /// whether the task completes or faults.
    /// </summary>
    Task ManageQueueItemForQVDList(int agentId, string agentName, short tenantId);
}
