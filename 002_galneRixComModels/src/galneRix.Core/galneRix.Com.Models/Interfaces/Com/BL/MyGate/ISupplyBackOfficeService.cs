/*
 * Declares the back-office contract: every member returns a ResponseDTOOut wrapper, nearly always
 * inside a Task. Several signatures chain by type. The Excel parsing members produce the exact
 * list types that the import members accept. AddActiveInvoiceAsync returns an int that fits the
 * invoiceId of the save member. The XML reader returns a SupplyActiveInvoiceDTO, which is the
 * element type the send and pending-creation lists take. The final group of members takes only an
 * agentName string, and two of them also take a tenantId.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    /// <summary>
    /// Only three members are synchronous: the approval-list getter, its Excel variant taking a
    /// MemoryStream, and the details-list getter. All others return a Task and must be awaited.
    /// </summary>
    public interface ISupplyBackOfficeService
    {
        /// <summary>
        /// likeCoge is optional and defaults to null, so callers may omit it.
        /// </summary>
        Task<ResponseDTOOut<List<string>>> GetCoGesAsync(string likeCoge = null);
        /// <summary>
        /// This member and the five other string-list getters around it share SupplyVatsDTOIn as
        /// input and come in plain/ByKeys pairs. The caller picks the variant by method name, not
        /// by argument type.
        /// </summary>
        Task<ResponseDTOOut<List<string>>> GetBusinessNamesAsync(SupplyVatsDTOIn data);
        Task<ResponseDTOOut<List<string>>> GetBusinessNamesByKeysAsync(SupplyVatsDTOIn data);
        /// <summary>
        /// Rows come back in TableResponseDTOOut, the same table envelope that GetPendingsDataAsync
        /// uses.
        /// </summary>
        Task<ResponseDTOOut<TableResponseDTOOut<SupplyCoGeRuleDTOOut>>> GetCoGeRulesAsync(SupplyGetCoGeRulesDTOIn data);
        Task<ResponseDTOOut<List<string>>> GetFiscalCodesAsync(SupplyVatsDTOIn data);
        Task<ResponseDTOOut<List<string>>> GetFiscalCodesByKeysAsync(SupplyVatsDTOIn data);
        Task<ResponseDTOOut<List<string>>> GetVatNumbersAsync(SupplyVatsDTOIn data);
        Task<ResponseDTOOut<List<string>>> GetVatNumbersByKeysAsync(SupplyVatsDTOIn data);
        /// <summary>
        /// Takes a separate filters DTO and returns one SupplyVatsDTOOut rather than a list of
        /// strings.
        /// </summary>
        Task<ResponseDTOOut<SupplyVatsDTOOut>> GetVatsAsync(SupplyVatsFiltersDTOIn data);
        Task<ResponseDTOOut<SupplySetupFileConfigsDTOOut>> GetFileConfigsAsync(SupplySetupFileFiltersDTOIn data);
        Task<ResponseDTOOut<TableResponseDTOOut<SupplyPendingDataDTOOut>>> GetPendingsDataAsync(SupplyPendingDataDTOIn data);
        /// <summary>
        /// AddVatAsync, AddFileConfigAsync and AddScopeAsync report only a bool, but this member
        /// returns a SupplyCoGeRuleDTO, so the caller receives a rule object back.
        /// </summary>
        Task<ResponseDTOOut<SupplyCoGeRuleDTO>> AddCoGeRuleAsync(SupplyCoGeRuleDTO data);
        Task<ResponseDTOOut<bool>> AddVatAsync (SupplyVatDTO data);
        Task<ResponseDTOOut<bool>> AddPendingDataAsync (SupplyPendingDataAddDTOIn data);
        Task<ResponseDTOOut<bool>> UpdateVatAsync (SupplyVatDTO data);
        Task<ResponseDTOOut<bool>> AddFileConfigAsync (SupplySetupFilesDTO item);
        /// <summary>
        /// Receives the current item and the replacement as separate arguments, as UpdateScopeAsync
        /// does. Callers must pass the previous values too, while UpdateVatAsync and
        /// UpdateCoGeRuleAsync take a single DTO.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateFileConfigAsync (SupplySetupFilesDTO previousItem, SupplySetupFilesDTO newItem);
        Task<ResponseDTOOut<SupplySetupScopesDTOOut>> GetScopesAsync (SupplySetupScopeFiltersDTOIn data);
        Task<ResponseDTOOut<bool>> AddScopeAsync (SupplySetupScopesDTO item);
        Task<ResponseDTOOut<bool>> UpdateScopeAsync (SupplySetupScopesDTO previousItem, SupplySetupScopesDTO newItem);
        Task<ResponseDTOOut<bool>> UpdateCoGeRuleAsync (SupplyCoGeRuleDTO data);
        Task<ResponseDTOOut<bool>> EditPendingDataAsync (SupplyPendingDataEditDTOIn data);
        ResponseDTOOut<TernaBillingManagementTableDTOOut> GetTernaApprovalList(TernaBillingManagementTableDTOIn data);
        /// <summary>
        /// Reads a MemoryStream synchronously. Its result list has the element type that the
        /// approval-list import member below accepts, so parsing and importing are two separate
        /// calls.
        /// </summary>
        ResponseDTOOut<List<TernaBillingExcelDataDTOOut>> GetTernaApprovalListFromExcel(MemoryStream fileStream);
        /// <summary>
        /// Takes each file as a byte[] inside a list and runs asynchronously. Its result list type
        /// is what the details import member below accepts.
        /// </summary>
        Task<ResponseDTOOut<List<TernaBillingXlsxDataDTOOut>>> GetTernaApprovalListWithConsumptionFromExcelAsync (List<byte[]> data);
        Task<ResponseDTOOut<TernaBillingManagementTableDTOOut>> GetTernaPassiveInvoicesAsync (TernaBillingManagementTableDTOIn data);
        Task<ResponseDTOOut<TernaBillingManagementTableDTOOut>> GetTernaActiveInvoicesAsync (TernaBillingManagementTableDTOIn data);
        Task<ResponseDTOOut<TernaImportedXlsxBillingDataDTOOut>> GetTernaImportedApprovalsHeaderAsync (TernaBillingManagementTableDTOIn data);
        ResponseDTOOut<TernaBillingConsumptionDetailsTableDTOOut> GetTernaApprovalDetailsList(TernaBillingConsumptionTableDTOIn data);
        Task<ResponseDTOOut<string>> GetCompanyLabelAsync ();
        /// <summary>
        /// Selection arrives as plain int invoice ids, not DTOs.
        /// </summary>
        Task<ResponseDTOOut<bool>> CreateTernaPendingFromSelectionAsync (List<int> invoiceIds);
        Task<ResponseDTOOut<bool>> ImportTernaApprovalListAsync (List<TernaBillingExcelDataDTOOut> data);
        Task<ResponseDTOOut<bool>> ImportTernaApprovalDetailsFromExcelAsync (List<TernaBillingXlsxDataDTOOut> data);
        /// <summary>
        /// This member and the passive export take a filter table DTO, the draft-headers export
        /// takes nothing, and all three return a string payload inside the wrapper.
        /// </summary>
        Task<ResponseDTOOut<string>> ExportTernaActiveInvoicesExcelAsync (TernaFilterTableDTOIn filter);
        Task<ResponseDTOOut<string>> ExportTernaPassiveInvoicesExcelAsync (TernaFilterTableDTOIn filter);
        Task<ResponseDTOOut<string>> ExportTernaDraftHeadersExcelAsync ();
        /// <summary>
        /// Overloaded with the EditActiveInvoiceAsync that takes SupplyActiveInvoiceInsertDTOIn. C#
        /// picks the overload from the argument's static type, so a bare null literal argument
        /// would be ambiguous and will not compile.
        /// </summary>
        Task<ResponseDTOOut<bool>> EditActiveInvoiceAsync(TernaBillingManagementEditDTO data);
        /// <summary>
        /// The four billing getters share SupplyBillingManagementDTOIn as input and
        /// SupplyBillingManagementDTOOut as output, differing only by name.
        /// </summary>
        Task<ResponseDTOOut<SupplyBillingManagementDTOOut>> GetPassiveInvoicesAsync(SupplyBillingManagementDTOIn data);
        Task<ResponseDTOOut<SupplyBillingManagementDTOOut>> GetActiveInvoicesETRMAsync(SupplyBillingManagementDTOIn data);
        Task<ResponseDTOOut<SupplyBillingManagementDTOOut>> GetPassiveInvoicesETRMAsync(SupplyBillingManagementDTOIn data);
        Task<ResponseDTOOut<SupplyBillingManagementDTOOut>> GetActiveInvoicesAsync(SupplyBillingManagementDTOIn data);
        /// <summary>
        /// The parameterless lookups here and below return lists of Select2DTO.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetPassiveInvoiceTypesAsync();
        Task<ResponseDTOOut<List<Select2DTO>>> GetInvoiceOperationTypesAsync();
        Task<ResponseDTOOut<List<Select2DTO>>> GetAmountCategoriesAsync();
        Task<ResponseDTOOut<List<Select2DTO>>> GetApproprationsAsync();
        Task<ResponseDTOOut<List<Select2DTO>>> GetCompanyRegionsAsync();
        /// <summary>
        /// Returns a short, the same type as the invoiceTypeManagementId input; vatNumber and
        /// fiscalCode default to null and can be left out.
        /// </summary>
        Task<ResponseDTOOut<short>> GetPassiveInvoiceTypeIdInvoiceDefaultAsync(short invoiceTypeManagementId, string vatNumber = null, string fiscalCode = null);
        Task<ResponseDTOOut<List<Select2DTO>>> GetStatusesAsync();
        Task<ResponseDTOOut<List<Select2DTO>>> GetActiveStatusesAsync();
        Task<ResponseDTOOut<List<Select2DTO>>> GetServiceTypesAsync();
        Task<ResponseDTOOut<List<Select2DTO>>> GetInvoiceTypesManagementAsync();
        Task<ResponseDTOOut<bool>> AddForeignInvoiceAsync(SupplyPassiveInvoiceInsertDTOIn newRecord);
        /// <summary>
        /// The int returned is the type SaveGMEActiveInvoiceAsync expects as invoiceId, so a save
        /// can follow an add without conversion.
        /// </summary>
        Task<ResponseDTOOut<int>> AddActiveInvoiceAsync(SupplyActiveInvoiceInsertDTOIn data);
        /// <summary>
        /// File bytes and file name arrive as separate arguments.
        /// </summary>
        Task<ResponseDTOOut<bool>> SaveGMEActiveInvoiceAsync(int invoiceId, byte[] fileContent, string fileName);
        Task<ResponseDTOOut<bool>> SendGMEActiveInvoicesAsync(List<SupplyActiveInvoiceDTO> invoices);
        Task<ResponseDTOOut<bool>> EditForeignInvoiceAsync(SupplyPassiveInvoiceInsertDTOIn editRecord);
        Task<ResponseDTOOut<bool>> EditActiveInvoiceAsync(SupplyActiveInvoiceInsertDTOIn data);
        Task<ResponseDTOOut<bool>> CategorizePassiveInvoicesAsync(SupplyPassiveInvoicesCategorizeDTO updateRecord);
        Task<ResponseDTOOut<bool>> UpdatePassiveInvoicesCogesAsync(SupplyPassiveInvoiceAddCoGeDTO updateRecord);
        Task<ResponseDTOOut<bool>> UpdatePassiveInvoiceStatusesAsync(SupplyPassiveInvoiceChangeStatusDTO data);
        /// <summary>
        /// invoiceTypeManagementId is nullable here, unlike the non-nullable short in the
        /// default-type member above.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetCogesListAsync(SupplyCoGeRuleKeyDTO filters, short? invoiceTypeManagementId);
        Task<ResponseDTOOut<List<Select2DTO>>> GetEtrmDealTypeAsync();
        Task<ResponseDTOOut<List<Select2DTO>>> GetEtrmDealStatusAsync();
        /// <summary>
        /// Uses the same SupplyETRMInvoiceDTO element type as ChangeEtrmDealStatus, so one list
        /// type feeds both.
        /// </summary>
        Task<ResponseDTOOut<bool>> CreateOTCPendingInvoicesAsync(List<SupplyETRMInvoiceDTO> pendings);
        /// <summary>
        /// Uses the same SupplyActiveInvoiceDTO element type as SendGMEActiveInvoicesAsync and the
        /// XML reader's result.
        /// </summary>
        Task<ResponseDTOOut<bool>> CreateTSOPendingInvoicesAsync(List<SupplyActiveInvoiceDTO> pendings);
        Task<ResponseDTOOut<bool>> ChangeEtrmDealStatus(List<SupplyETRMInvoiceDTO> deals);
        /// <summary>
        /// Six parameterless exports follow, each returning a string payload.
        /// </summary>
        Task<ResponseDTOOut<string>> ExportExcelOTCPassiveInvoicesAsync();
        Task<ResponseDTOOut<string>> ExportExcelTSOPassiveInvoicesAsync();
        Task<ResponseDTOOut<string>> ExportExcelTernaPassiveInvoicesAsync();
        Task<ResponseDTOOut<string>> ExportExcelGMEPassiveInvoicesAsync();
        Task<ResponseDTOOut<string>> ExportExcelTSOActiveInvoicesAsync();
        Task<ResponseDTOOut<string>> ExportExcelGMEActiveInvoicesAsync();
        /// <summary>
        /// Takes only raw bytes and yields a single SupplyActiveInvoiceDTO, with no file name,
        /// unlike the save member.
        /// </summary>
        Task<ResponseDTOOut<SupplyActiveInvoiceDTO>> GetGMEActiveInvoiceDataFromXMLAsync(byte[] fileContent);


        Task<ResponseDTOOut<bool>> EditETRMInvoiceAsync(SupplyETRMInvoiceEditDTO data);
        /// <summary>
        /// From here to the end each member takes an agentName string and no DTO.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateTernaActiveInvoicesAsync(string agentName);
        Task<ResponseDTOOut<bool>> UpdateOTCDealStatusAsync(string agentName);
        Task<ResponseDTOOut<bool>> UpdateOTCPassiveDealStatusAsync(string agentName);
        Task<ResponseDTOOut<bool>> UpdateTSOPendingStatusAsync(string agentName);
        Task<ResponseDTOOut<bool>> UpdateGMEInvoiceStatusAsync(string agentName);
        /// <summary>
        /// Also requires an int tenantId, as TransferFileToEtrmFTP does.
        /// </summary>
        Task<ResponseDTOOut<bool>> TransferRadarMeteoDataAsync(string agentName, int tenantId);
        /// <summary>
        /// Returns a Task despite lacking the Async suffix, as do ChangeEtrmDealStatus and the
        /// three members below, so it must be awaited.
        /// </summary>
        Task<ResponseDTOOut<bool>> TransferFileToEtrmFTP(string agentName, int tenantId);
        Task<ResponseDTOOut<bool>> PerseoDownloadJobExcel(string agentName);
        Task<ResponseDTOOut<bool>> DownloadSupplyActiveInvoices(string agentName);
        Task<ResponseDTOOut<bool>> UpdateSdiStatusActiveInvoices(string agentName);
    }
}
