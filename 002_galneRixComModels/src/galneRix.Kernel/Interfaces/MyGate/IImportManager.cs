/*
 * Declares report generation, archived import listing and deletion, upload of import files, and
 * registration or rejection of imported rows. Most members take a short tenant id first. The int?
 * returned by UploadImportAdvantagesFileAsync may be null even when the response itself comes
 * back.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.BankTransferImports;
using galneRix.Com.Models.Enums.MyGate;
using System.Collections.Generic;
using System.Threading.Tasks;
using static galneRix.Com.Models.Enums.MyGate.MyGateEnums;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate;
public interface IImportManager
{
    Task<ResponseDTOOut<byte[]>> GenerateSetupExpensesReportAsync(DocumentSetupExpensesReportFilterDTO filtersDto);

    Task<ResponseDTOOut<byte[]>> GenerateUTFReportAsync(ReportUtfFilterDto filtersDto);
    Task<ResponseDTOOut<List<Select2DTO>>> GetCategoryBusinessPostingGroupAsync();
    Task<ResponseDTOOut<TableResponseDTOOut<ArchivedImportsDTOOut>>> GetArchivedImports(short tenantId, ArchivedImportsDTOIn archivedImportsDTOIn);
    Task<ResponseDTOOut<bool>> DeleteArchivedImport(short tenantId, int Id);

    Task<ResponseDTOOut<ImportAmountsDTOOut>> GetImportAmountsByImportIdAsync(short tenantId, int importHeaderId);

    /// <summary>
    /// validationState defaults to null and beautifyTransferReason defaults to true, so callers get
    /// the transfer reason formatted unless they pass false.
    /// </summary>
    Task<ResponseDTOOut<IEnumerable<ImportIncomesDTOOut>>> GetImportIncomesByImportIdAsync(short tenantId, int importId, ValidationStateEnum? validationState = null,
        bool beautifyTransferReason = true);

    Task<ResponseDTOOut<int?>> UploadImportAdvantagesFileAsync(short tenantId, int myGateUserId, UploadImportAdvantageFileDTOIn uploadImportAdvantageFileDTOIn);

    /// <summary>
    /// It takes the ImportIncomesDTOOut rows in the same shape that GetImportIncomesByImportIdAsync
    /// returns, plus an ERP user id and a payment code.
    /// </summary>
    Task<ResponseDTOOut<bool>> RegisterArchivedImportsAsync(IEnumerable<ImportIncomesDTOOut> importIncomesList, string erpUserId, string paymentCode);

    Task<ResponseDTOOut<bool>> RejectArchivedImportsAsync(IEnumerable<int> importRowIdsToReject);

    /// <summary>
    /// It returns a string rather than a byte array.
    /// </summary>
    Task<ResponseDTOOut<string>> GetDiscardedRowsExcelAsync(short tenantId, int importHeaderId);
}
