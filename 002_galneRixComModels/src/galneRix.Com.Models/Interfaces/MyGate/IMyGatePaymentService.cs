/*
 * Declares the asynchronous contract for registered reminders: listing reminders and batches to
 * process or sync, uploading files, storing processed files, updating statuses and marking batches
 * synchronized. Every method returns its payload inside ResponseDTOOut, with a bool payload for
 * each write.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.MyGate;

namespace galneRix.Com.Models.Interfaces.MyGate;

public interface IMyGatePaymentService
{
    Task<ResponseDTOOut<List<RegisteredReminderToProcessDTO>>> GetRegisteredRemindersToProcessAsync();
    /// <summary>
    /// The file comes back as a Base64 string rather than raw bytes, chosen by the original file id
    /// together with a typology enum value.
    /// </summary>
    Task<ResponseDTOOut<string>> DownloadRegisteredReminderFileBase64StringAsync(int originalFileId, MyGateEnums.RegisteredReminderFileTypologyEnum fileType);
    Task<ResponseDTOOut<RegisteredReminderTableWrapperDTO>> GetUploadRegisteredRemindersAsync(RegisteredReminderTableFilterDTO filters);
    Task<ResponseDTOOut<List<RegisteredReminderBatchToSyncDTO>>> GetRegisteredReminderBatchToSyncAsync();
    Task<ResponseDTOOut<bool>> SaveProcessedFileRegisteredReminderAsync(int registeredReminderId, byte[] fileContent, string fileName, string outcome);
    Task<ResponseDTOOut<bool>> UpdateRegisteredReminderStatusAsync(int registeredReminderId, MyGateEnums.RegisteredReminderUploadStatusEnum status, string outcome);
    Task<ResponseDTOOut<bool>> UploadRegisteredReminderFileAsync(RegisterReminderUploadDTO model, int loggedUserId);
    /// <summary>
    /// Takes a batch id, the same kind of key UpdateRegisteredReminderBatchSynchronizationAsync
    /// receives.
    /// </summary>
    Task<ResponseDTOOut<List<RegisteredReminderToSyncDTO>>> GetRegisteredRemindersToSyncAsync(int batchId);
    Task<ResponseDTOOut<bool>> UpdateRegisteredReminderAsync(RegisteredReminderToSyncDTO model);
    Task<ResponseDTOOut<bool>> UpdateRegisteredReminderBatchSynchronizationAsync(int batchId);
}
