/*
 * Declares asynchronous operations that save PEC file records for a tenant, attach a request code
 * to a record, page through records, and list request codes and the waiting requests for given
 * codes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.Mailer;
using galneRix.Com.Models.DTO.MyGate;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGatePecSenderManager
    {
        /// <summary>
        /// Returns a PecFileInfoDTOIn, the same type it receives, rather than a bool.
        /// </summary>
        Task<ResponseDTOOut<PecFileInfoDTOIn>> SaveMailerPecAsync(PecFileInfoDTOIn myGateMailerDTO, int tenantId);

        Task<ResponseDTOOut<bool>> UpdateMailerPecAsync(int id, string requestCode, int tenantId);

        /// <summary>
        /// Takes the table filters together with a list of MailerRequestKeysDTO.
        /// </summary>
        Task<ResponseDTOOut<PecFileInfoTableDTOOut>> ReadAllRowsPecAsync(PecFileInfoTableDTOIn filters, List<MailerRequestKeysDTO> dtos);

        Task<ResponseDTOOut<List<string>>> ReadAllRowsRequestCodeAsync();

        Task<ResponseDTOOut<List<PecFileWaiting>>> ReadWaitingRequestsAsync(List<string> requestCodeList);
    }
}
