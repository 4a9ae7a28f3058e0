/*
 * Declares asynchronous call-center operations that save call history and send request,
 * contract-change and boiler contract mails; each returns a wrapped string or bool.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.MyGate;
using System;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface ICallCenterService
    {
        Task<ResponseDTOOut<string>> SaveCallHistoryRsAsync(int myGateUserId, CallCenterFileUploadDTO callCenterFileUploadDTO, SupposedStartingDateDTOOut supposedStartingDateDTOOut, NewContractTermsDTOOut newContractTermsDTOOut, ERPCustomerDTOOut eRPCustomerDTOOut, PodSearchDTOOut podSearchDTOOut);
        /// <summary>
        /// userId is a string here, while SaveCallHistoryRsAsync takes an int myGateUserId, so
        /// callers holding the int must convert it. tipoInvioDocumentazione uses
        /// MyGateEnums.DocumentSendingType, as in SendMailContractChange.
        /// </summary>
        Task<ResponseDTOOut<string>> SendMailRS(string codiceRichiesta, MyGateEnums.DocumentSendingType tipoInvioDocumentazione, NewContractTermsDTOOut contratto, string userId, string allegato, ERPCustomerDTOOut eRPCustomerDTOOut, DocumentPrintDTO documentPrintDTO, SupposedStartingDateDTOOut supposedStartingDateDTOOut, PodSearchDTOOut podSearchDTOOut);
        Task<ResponseDTOOut<string>> SendMailContractChange(string recipient, string contractCode, string cartellaMicroData, string allegato, DateTime dataInvio, MyGateEnums.DocumentSendingType tipoInvioDocumentazione, CallCenterXlsxDTO xlsxModel);
        Task<ResponseDTOOut<bool>> SendBoilerCallCenterContractDocumentAsync(string userCode, string customerName, string officeDescription);
    }
}
