/*
 * Declares the asynchronous contract for managing offer templates. It covers paged listing, lookup
 * by numeric id or by code, fetching an offer's PDF bytes by offer code, updating a template with
 * optional file uploads, listing salespeople and exporting to Excel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.MyGate;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IOfferTemplateService
    {
        /// <summary>
        /// Returns one page of list items together with the TotalCount of all matches, so a caller
        /// can size its pager; for example, a TotalCount of 25 with the default pageSize of 10
        /// gives three pages.
        /// </summary>
        Task<(List<OfferTemplateListDTO> Templates, int TotalCount)> GetOfferTemplatesAsync(
            bool? activeOnly = null,
            int page = 1,
            int pageSize = 10,
            string? sortBy = null,
            bool sortDescending = false,
            string? offerCodeFilter = null);
            
        Task<OfferTemplateManagementDTO?> GetOfferTemplateAsync(int id);
        Task<OfferTemplateManagementDTO?> GetOfferTemplateByCodeAsync(string code);
        Task<List<OfferTemplateListDTO>> GetOfferCodesAsync(bool? activeOnly = null);
        Task<byte[]?> GetOfferPdfAsync(string offerCode);

        /// <summary>
        /// Each upload (PDF, badge, banner) arrives as a nullable stream paired with a nullable
        /// file name, and userId identifies who made the change.
        /// </summary>
        Task<bool> UpdateOfferTemplateAsync(
            int id, 
            Stream? pdfStream, 
            string? pdfFileName,
            Stream? badgeStream,
            string? badgeFileName,
            Stream? bannerStream,
            string? bannerFileName,
            List<string> salespersonCodes,
            string revisionCode,
            string moduleTitle,
            DateTime? revisionDate,
            int userId);
            
        Task<List<DTO.ERP.ERPSalespersonPurchaser>> GetSalespeopleAsync();
        Task<byte[]> ExportToExcelAsync();
        Task<List<OfferTemplateBasicDTO>> GetAllOfferTemplatesForMatchingAsync();
    }
}
