/*
 * Declares asynchronous contract operations, each returning its result in a ResponseDTOOut
 * wrapper: creating, fetching and status-updating RID revocation tasks, tenant-scoped power
 * lookups, and emailing or uploading contractual change approval files.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.MyGate;

namespace galneRix.Com.Models.Interfaces.MyGate;

public interface IMyGateContractManager
{
    Task<ResponseDTOOut<int>> CreateNewRidRevocationTaskAsync(NewRidRevocationFormModel filters, int userId);
    /// <summary>
    /// Available powers are keyed and valued as decimals, while engaged powers come back as string
    /// pairs.
    /// </summary>
    Task<ResponseDTOOut<Dictionary<decimal, decimal>>> GetAvailablePowersAsync(short tenantId);
    Task<ResponseDTOOut<Dictionary<string, string>>> GetEngagedPowersAsync(short tenantId);
    Task<ResponseDTOOut<NewRidRevocationFormModel>> GetRidRevocationToBeExecutedAsync();
    Task<ResponseDTOOut<bool>> UpdateRidRevocationTaskStatusAsync(int id, MyGateEnums.StatusUploadEnum newStatus);

    Task<ResponseDTOOut<ContractualChangeApprovalEmailDTOOut>> SendContractualChangeApprovalDocumentEmailAsync(string customerEmail, byte[] fileContent, string customerNominative, string contractCode);
    /// <summary>
    /// Connection credentials, address and target folder are passed as plain strings on every call,
    /// next to the EML and XLS contents as bytes.
    /// </summary>
    Task<ResponseDTOOut<bool>> UploadContractualChangeApprovalEmailAndExcelFilesToMicrodataAsync(string contractCode, byte[] emlFileContent, byte[] xlsFileContent, string microdataUsername, string microdataPassword, string microdataIP, string microDataFolderPath);
}
