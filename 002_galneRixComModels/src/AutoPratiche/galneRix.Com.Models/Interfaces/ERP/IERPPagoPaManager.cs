/*
 * Declares the asynchronous contract for PagoPa work in the ERP. It covers sending lines, debt
 * positions keyed by document number or by an iuv string, payment lists, reminders and
 * installments. Every method returns a Task of ResponseDTOOut, so each payload arrives inside that
 * wrapper. The types chain together: GetDebtPositionsToPayAsync yields ERPPagoPaDTO items and
 * CreatePaymentListAsync yields a list number, and both feed CreatePaymentListLineAsync. The
 * yesterday list numbers, GetBankAccountAsync and the working-day methods supply the three
 * arguments of CloseYesterdayPaymentListAsync.
 */
namespace galneRix.Com.Models.Interfaces.ERP
{
    using galneRix.Com.Models.DTO.Com;
    using galneRix.Com.Models.DTO.ERP;
    using galneRix.Com.Models.DTO.MyGate;
    using galneRix.Com.Models.Enums.Com;

    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IERPPagoPaManager
    {
        #region Public Methods

        /// <summary>
        /// Has the same parameter shape and result type as UpdatePagoPaDebtPositionAsync: a
        /// document number, an int line within it and a file name, returning an
        /// ERPPagoPaIuvContainerDTO.
        /// </summary>
        Task<ResponseDTOOut<ERPPagoPaIuvContainerDTO>> UpdatePagoPaDocumentSendingLineAsync(string documentNumber, int rowNumber, string sendingFileName);

        /// <summary>
        /// pastMonths is a month count, and xmlSentToSdi is typed as a byte rather than a bool.
        /// </summary>
        Task<ResponseDTOOut<List<ERPPagoPaDebtPositionDTOOut>>> GetDebtPositionsAsync(int pastMonths, List<MissingTaxCodeDTO> missingTaxCodes, byte xmlSentToSdi);

        Task<ResponseDTOOut<bool>> UpdateDocumentSendingLineAcceptedStateAsync(string sendingFileName, string outcomeFileName);

        Task<ResponseDTOOut<bool>> UpdateDocumentSendingLineReportStateAsync(string presentationCode);

        Task<ResponseDTOOut<bool>> UpdateDocumentSendingLineSendingStateAsync(string fileName);

        Task<ResponseDTOOut<bool>> UpdateDocumentSendingLineWrongStateAsync(string presentationCode);

        /// <summary>
        /// Has the same signature as TemporaryPostingAsync: an iuv and a payment date in, a string
        /// out.
        /// </summary>
        Task<ResponseDTOOut<string>> PaymentTemporaryPostingAsync(string iuv, DateTime paymentDate);

        Task<ResponseDTOOut<string>> GetPagaPaOpenPaymentListAsync();

        Task<ResponseDTOOut<string>> CreatePaymentListAsync();

        Task<ResponseDTOOut<List<ERPPagoPaDTO>>> GetDebtPositionsToPayAsync();

        /// <summary>
        /// The string returned by CreatePaymentListAsync or GetPagaPaOpenPaymentListAsync matches
        /// the type of paymentListNumber here.
        /// </summary>
        Task<ResponseDTOOut<bool>> CreatePaymentListLineAsync(ERPPagoPaDTO debtPosition, string paymentListNumber);

        Task<ResponseDTOOut<List<string>>> GetYesterdayOpenPaymentListAsync();

        /// <summary>
        /// Declared identically on IERPPaymentManager, so a class implementing both interfaces can
        /// satisfy both with one method, and the same holds for GetNextWorkingDayAsync.
        /// </summary>
        Task<ResponseDTOOut<bool>> IsClosingDateWorkingAsync(DateTime closingDate);

        Task<ResponseDTOOut<DateTime>> GetNextWorkingDayAsync(DateTime closingDate, int minDaysToSum);

        /// <summary>
        /// Takes no arguments, unlike the IERPPaymentManager version, which needs a book code and a
        /// relation type.
        /// </summary>
        Task<ResponseDTOOut<string>> GetBankAccountAsync();

        /// <summary>
        /// Takes the list number as a plain string, while the IERPPaymentManager version takes an
        /// ERPPaymentListDTO.
        /// </summary>
        Task<ResponseDTOOut<bool>> CloseYesterdayPaymentListAsync(string paymentListNumber, string bankAccount, DateTime closingDate);

        Task<ResponseDTOOut<ERPPagoPaDTO>> GetDebtPositionAsync(string iuv);

        Task<ResponseDTOOut<bool>> IsBillAlreadyPaidAsync(string iuv);

        Task<ResponseDTOOut<string>> TemporaryPostingAsync(string iuv, DateTime paymentDate);

        /// <summary>
        /// The status enum comes from ERPEnums in Enums.Com, the only ERPEnums imported in this
        /// file.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateDebtPositionStatusAsync(string iuv, ERPEnums.PagoPaStatusEnum status);

        Task<ResponseDTOOut<bool>> SetDebtPositionAsPaidAsync(string iuv);

        Task<ResponseDTOOut<bool>> UpdateDebtPositionsAsAcceptedStatusAsync(string debtPositionFileName, string outcomeFileName);

        Task<ResponseDTOOut<ERPPagoPaIuvContainerDTO>> UpdatePagoPaDebtPositionAsync(string documentNumber, int lineNumber, string fileName);

        Task<ResponseDTOOut<bool>> UpdateDebtPositionsAsSentStatusAsync(string debtPositionFileName);

        Task<ResponseDTOOut<List<string>>> GetDebtPositionsToCancelAsync();

        Task<ResponseDTOOut<bool>> CancelDebtPositionAsync(string documentNumber);

        /// <summary>
        /// Returns DTOs, while GetDebtPositionsToCancelAsync returns bare strings.
        /// </summary>
        Task<ResponseDTOOut<List<ERPPagoPaDebtPositionToBeCancelledDTO>>> GetDebtPositionsToBeCancelledAsync();

        Task<ResponseDTOOut<bool>> UpdateDocumentSendingLineAsCancellingAsync(string documentNumber, string fileName);

        Task<ResponseDTOOut<List<ERPPagoPaDebtPositionDTOOut>>> GetInstallmentDebtPositionsAsync();

        Task<ResponseDTOOut<List<string>>> GetExpiredSDDPositionsAsync(int monthsBefore);

        Task<ResponseDTOOut<bool>> CreateDebtPositionForSDDAsync(string documentNumber);

        Task<ResponseDTOOut<bool>> IsBillPagoPAAsync(string documentNumber);

        /// <summary>
        /// Takes a batch of document numbers and returns one string-to-string map for the whole
        /// batch.
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetPresentationCodesAsync(List<string> documentNumber);

        Task<ResponseDTOOut<bool>> UpdateDocumentSendingLineAsCancelledAsync(string documentNumber, string fileName);

        Task<ResponseDTOOut<bool>> InsertInstallmentsAsync(string documentNumber);

        /// <summary>
        /// Returns strings whose type matches the documentNumber parameter of
        /// InsertInstallmentsAsync.
        /// </summary>
        Task<ResponseDTOOut<List<string>>> GetInstallmentsToInsertAsync(DateTime lastExecutinoDate);

        /// <summary>
        /// The string returned here and the reminderNumber passed in match the string parameters of
        /// PostingReminderIssueAsync.
        /// </summary>
        Task<ResponseDTOOut<string>> CreateRegisteredReminderPagoPaLineAsync(string reminderNumber);

        Task<ResponseDTOOut<bool>> PostingReminderIssueAsync(string officeCode, DateTime paymentDate, string paymentListNumber, string reminderNumber);

        Task<ResponseDTOOut<List<ERPPagoPaDebtPositionDTOOut>>> GetRegisteredReminderDebtPositionsAsync();
        #endregion Public Methods
    }
}
