/*
 * Declares document transfers for bills, installment request uploads, contractual and OTP
 * documents, confrontability sheets and contract PDFs. Some methods wrap results in
 * ResponseDTOOut; others return bare byte arrays or a bool.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ReservedArea.CWH;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.ERP;
using galneRix.Com.Models.Enums.ReservedArea;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL
{
    public interface IDocumentsDownloadService
    {
        /// <summary>
        /// appType defaults to ReservedArea in every method here except
        /// DownloadOTPDocumentationAsync, which has no such parameter.
        /// </summary>
        Task<ResponseDTOOut<byte[]>> DownloadBillFileAsync(string billId, string taxCode = null, bool useSentInvoice = false, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<bool> UploadDocumentsInstallmentsRequestAsync(string key, byte[] document, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<byte[]> DownloadDocumentAsync(string key, Enums.ERP.ERPEnums.ERPDownloadDocumentType documentType, bool newEncrypting = false, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// contractualDocumentType is nullable but has no default, so callers must pass it, even if
        /// only as null.
        /// </summary>
        Task<byte[]> DownloadRequestDocumentAsync(string baseFolder, string proposalId, Enums.ERP.ERPEnums.ERPContractualDocumentType? contractualDocumentType, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<byte[]>> DownloadConfrontabilitySheetAsync(string temporaryFolder, ReservedAreaEnums.ContractType contractType, string offerCode, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<byte[]>> DownloadOTPDocumentationAsync(string baseFolder, CWHFEADataDTOIn subscription);

        Task<ResponseDTOOut<byte[]>> DownloadContractPdfAsync(string baseFolder, string proposalCode, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
