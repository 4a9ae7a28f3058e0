/*
 * Declares the asynchronous PEC mailer contract: saving and updating file records per tenant,
 * listing request codes and rows, checking and submitting attachment lists, opening a customer
 * case, and mapping request codes to ids and waiting requests.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.Mailer;
using galneRix.Com.Models.DTO.MyGate;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IPecSenderService
    {
        Task<ResponseDTOOut<PecFileInfoDTOIn>> SaveMailerPecAsync(PecFileInfoDTOIn dataModel, int tenantId);

        Task<ResponseDTOOut<bool>> UpdateMailerPecAsync(int id, string requestCode, int tenantId);

        Task<ResponseDTOOut<List<string>>> ReadAllRowsRequestCodeAsync();

        /// <summary>
        /// requestCode here is a List of int, while ReadAllRowsRequestCodeAsync returns string
        /// codes and GetRequestIdsByCodesAsync takes such strings.
        /// </summary>
        Task<ResponseDTOOut<PecFileInfoTableDTOOut>> ReadAllRowsPecAsync(PecFileInfoTableDTOIn filters, List<int> requestCode);

        Task<ResponseDTOOut<bool>> ValidateFilesToBeSubmitted(List<MailerSendAttachmentDTO> files);

        Task<ResponseDTOOut<string>> SubmitRequestByFilesAsync(List<MailerSendAttachmentDTO> files);

        Task<ResponseDTOOut<string>> PecSenderCreateCustomerCaseAsync(string customerCode, string userName);

        Task<ResponseDTOOut<List<MailerRequestCodeIdDTO>>> GetRequestIdsByCodesAsync(List<string> codeList);

        Task<ResponseDTOOut<List<PecFileWaiting>>> ReadWaitingRequestsAsync(List<string> requestCodeList);
    }
}
