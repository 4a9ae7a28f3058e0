/*
 * Declares the asynchronous contract for reading and upload-file operations, and each of its
 * eleven methods returns a task whose result is wrapped in a ResponseDTOOut. Callers therefore
 * read the payload from that wrapper rather than receiving it directly.
 */
using galneRix.Com.Models.DTO.Com;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ERP.AutoReading;
using System.Collections.Generic;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IReadingService
    {
        Task<ResponseDTOOut<LastReadingDTO>> GetLastReadingByContractCodeAsync(string contractCode);
        Task<ResponseDTOOut<AutoReadingLastReadingDTO>> GetAutoReadingLastReadingAsync(string contractCode, string serviceType);
        /// <summary>
        /// Unlike the lookups, this takes a service type and a call-center flag alongside the DTO,
        /// and it reports its outcome as a string payload.
        /// </summary>
        Task<ResponseDTOOut<string>> InsertLastReading(BaseAutoReadingLastReadingDTO dtoIn, string serviceType, bool isCallCenter);
        Task<ResponseDTOOut<UploadFileTableDTOOut>> GetUploadFileListAsync(UploadFileTableDTOIn filters);
        Task<ResponseDTOOut<UploadHistoryFileTableDTOOut>> GetUploadHistoryFileListAsync(UploadHistoryFileTableDTOIn filters);
        Task<ResponseDTOOut<string>> GetUploadHistoryFileContentBase64DataAsync(int idGasUploadRequest, bool isError);
        Task<ResponseDTOOut<List<Select2DTO>>> GetOutcomeGenericFileTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<bool>> UploadFileOutcomeAsync(UploadFileModelDTO model, string fileApplicationType);
        Task<ResponseDTOOut<bool>> DeleteUploadFileAsync(UploadFileDeleteDTO delete);
        /// <summary>
        /// Takes a list of integer ids together with a user name, so one call covers several
        /// outcome files.
        /// </summary>
        Task<ResponseDTOOut<bool>> OutcomeConfirmationAsync(List<int> outcomeFileIds, string userName);
        Task<ResponseDTOOut<List<Select2DTO>>> GetDispatchersAsync(string search);
    }
}
