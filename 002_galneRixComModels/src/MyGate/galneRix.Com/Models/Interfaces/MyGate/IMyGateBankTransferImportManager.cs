/*
 * Declares the bank-transfer import workflow. A header is inserted for an uploaded file, and the
 * nullable int it returns is the header id that the row insert, update, amount and status calls
 * take. Rows are created from raw file bytes. Their data can then be extracted, updated,
 * registered or rejected, and the import's status can be set. Most members also take a short
 * tenant id. The date-based code and count calls take none.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.BankTransferImports;
using galneRix.Com.Models.Enums.MyGate;
using static galneRix.Com.Models.Enums.MyGate.MyGateEnums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateBankTransferImportManager
    {
        Task<ResponseDTOOut<TableResponseDTOOut<ArchivedImportsDTOOut>>> GetArchivedImportsAsync(short tenantId, ArchivedImportsDTOIn filters);
        Task<ResponseDTOOut<bool>> DeleteArchivedImportAsync(short tenantId, int importId);
        /// <summary>
        /// validationState defaults to null and beautifyTransferReasons defaults to true, so a
        /// caller passing only tenant and import ids gets the defaults.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ImportIncomesDTOOut>>> GetImportRowsByImportId(short tenantId, int importId, ValidationStateEnum? validationState = null, bool beautifyTransferReasons = true);
        Task<ResponseDTOOut<ImportAmountsDTOOut>> GetImportAmountsByImportIdAsync(short tenantId, int importHeaderId);
        Task<ResponseDTOOut<string>> GenerateDistinctCodeAsync(DateTime incomeDate, int valueToBeAdded = 0);
        /// <summary>
        /// Keyed by income date alone. registered defaults to true, and GenerateDistinctCodeAsync
        /// above likewise takes a date plus an int offset that defaults to 0.
        /// </summary>
        Task<ResponseDTOOut<int>> GetIncomeRowsAmountByDateAsync(DateTime incomeDate, bool registered = true);
        Task<ResponseDTOOut<bool>> RegisterImportRowAsync(int[] importRowsId);
        Task<ResponseDTOOut<bool>> RejectArchivedImportsAsync(IEnumerable<int> importRowIdsToReject);
        Task<ResponseDTOOut<int?>> InsertImportHeaderAsync(short tenantId, int myGateUserId, UploadImportAdvantageFileDTOIn import);
        /// <summary>
        /// Takes the whole file as a byte array and returns the created rows, which is the input
        /// ExtractImportRowData expects.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ImportIncomesDTOOut>>> InsertImportRowsAsync(short tenantId, int importHeaderId, byte[] fileContent);
        Task<ResponseDTOOut<IEnumerable<ImportRowExtractedDataDTO>>> ExtractImportRowData(short tenantId, IEnumerable<ImportIncomesDTOOut> importRows);
        Task<ResponseDTOOut<bool>> UpdateImportRowsAsync(short tenantId, int importHeaderId, IEnumerable<ImportRowUpdateDTOIn> update);
        /// <summary>
        /// errorMessage is nullable and defaults to null, so a status can be set without a message.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateImportStatusAsync(short tenantId, int importHeaderId, StatusUploadEnum status, string? errorMessage = null);
        Task<ResponseDTOOut<string>> GetImportPaymentMethodCodeAsync(short tenantId, int importHeaderId);
    }
}
