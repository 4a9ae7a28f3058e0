/*
 * Declares asynchronous calls for installments revocation that centre on an int header id. They
 * create and check headers, insert and read details, approve or revoke plans by document number,
 * and change a header's status. Every result is wrapped in ResponseDTOOut.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateInstallmentsRevocationManager
    {
        /// <summary>
        /// The action arrives as a free string rather than an enum.
        /// </summary>
        Task<ResponseDTOOut<bool>> ApproveAllRevocationAsync(string action, int headerId);
        Task<ResponseDTOOut<bool>> ApproveRevocationAsync(int reqId, string documentNr, int headerId);
        Task<ResponseDTOOut<int>> CheckIfNewHeaderAsync();
        Task<ResponseDTOOut<int>> CheckIfReadyHeaderAsync();
        Task<ResponseDTOOut<int>> CreateNewHeaderAsync(InstallmentsRevocationExtractionFiltersDTO filters, int userId);
        Task<ResponseDTOOut<List<InstallmentsRevocationTableDTO>>> GetInstallmentsRevocationListAsync(InstallmentsRevocationTableFiltersDTO filters);
        /// <summary>
        /// The table variant takes its own input DTO and returns a single output DTO instead of a
        /// list.
        /// </summary>
        Task<ResponseDTOOut<InstallmentsRevocationTableDTOOut>> GetInstallmentsRevocationListForTableAsync(InstallmentsRevocationTableDTOIn filters);
        Task<ResponseDTOOut<InstallmentsRevocationHeaderDTO>> GetNewHeaderAsync();
        Task<ResponseDTOOut<List<string>>> GetUserTypesFromDetailsAsync(int headerId);
        Task<ResponseDTOOut<bool>> InsertInstallmentsRevocationDetailsAsync(List<InstallmentsRevocationDetailsDTO> queryList, int headerId);
        Task<ResponseDTOOut<bool>> SetInstallmentsPlanAsRevokedAsync(string documentNr, int headerId);
        /// <summary>
        /// The status is likewise a plain string.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateHeaderStatusAsync(int id, string status);
    }
}
