/*
 * Declares domiciliation operations, all asynchronous and all returning ResponseDTOOut. Each ends
 * with an optional appType that defaults to ReservedArea, so any other application type must be
 * passed explicitly.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.Enums.Com;
using Microsoft.AspNetCore.Http;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface IBankDomiciliationService
    {
        /// <summary>
        /// me89 is an ASP.NET Core IFormFile, so an uploaded form file accompanies the request DTO.
        /// </summary>
        Task<ResponseDTOOut<bool>> CreateOfficialDomiciliationRequestAsync(OfficialDomiciliationRequestDTOIn domRequest, IFormFile me89, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        /// <summary>
        /// Returns the module as raw bytes, and the caller must supply webRootPath.
        /// </summary>
        Task<ResponseDTOOut<byte[]>> DownloadME89ModuleAsync(string code, string mandateCode, string webRootPath, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        Task<ResponseDTOOut<bool>> SendDomiciliationRequestAsync(string code, DomiciliationActivationDTOIn domiciliationForm, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        Task<ResponseDTOOut<ERPDomiciliationStatusDTOOut>> GetDomiciliationServiceStatus(string code, string contractId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        Task<ResponseDTOOut<bool>> ValidateIbanAsync(string iban, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
