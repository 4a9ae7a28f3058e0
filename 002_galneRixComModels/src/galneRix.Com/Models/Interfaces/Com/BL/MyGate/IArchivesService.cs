/*
 * Declares asynchronous operations for sections and guide entries: upsert, delete, single reads
 * and table reads. It also covers archive tables filtered by ArchiveBaseDTOIn, renewal Excel and
 * sent-renewal listings, and the print book newspaper steps. Those steps are parameter and
 * registration number reads, queueing, and PDF generation with e-mail notification.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ERP.Archives;
using galneRix.Com.Models.DTO.MyGate;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IArchivesService
    {
        // GuideManage
        Task<ResponseDTOOut<bool>> UpSertSection(SectionDTOOut item);
        Task<ResponseDTOOut<List<Select2DTO>>> GetGuideServicesAsync();

        Task<ResponseDTOOut<bool>> DeleteSection(int id);

        Task<ResponseDTOOut<TableResponseDTOOut<SectionDTOOut>>> GetSections();
        Task<ResponseDTOOut<SectionDTOOut>> GetSection(int id);

        Task<ResponseDTOOut<List<Select2DTO>>> GetAziende(string value = null);
        /// <summary>
        /// Takes four separate filters instead of a filter DTO, so adding a filter changes this
        /// signature and every caller.
        /// </summary>
        Task<ResponseDTOOut<TableResponseDTOOut<GuidaOperativaFaqDTOOut>>> GetOperatingGuide(int idGuidaOperativa, int tipoFornitura, int tipoSezione, string azienda);
        Task<ResponseDTOOut<bool>> UpSertGuide(GuidaOperativaFaqDTOIn item);
        Task<ResponseDTOOut<bool>> DeleteGuide(int id);

        Task<ResponseDTOOut<GuidaOperativaFaqDTOIn>> GetGuide(int id);

        // Archive 
        Task<ResponseDTOOut<ExcelRenovationDTOOut>> GetRenewsExcel(ExcelRenovationFilterDTOIn filters);

        Task<ResponseDTOOut<TableResponseDTOOut<RenovationFileRecordDTOOut>>> GetListSentRenewContract(RenovationTableFilterDTOIn filters);

        Task<ResponseDTOOut<TableResponseDTOOut<DepositArchiveDTOOut>>> GetDepositArchive(ArchiveBaseDTOIn archiveDTOIn);

        Task<ResponseDTOOut<TableResponseDTOOut<SDDTransferArchiveDTOOut>>> GetSDDTransferArchive(ArchiveBaseDTOIn archiveDTOIn);

        Task<ResponseDTOOut<TableResponseDTOOut<DirectDebitArchiveDTOOut>>> GetDirectDebitArchive(ArchiveBaseDTOIn archiveDTOIn);

        Task<ResponseDTOOut<string>> GetPrintBookNewspaperParameterAsync(string parameterName);

        Task<ResponseDTOOut<int>> GetPrintBookNewspaperRegistrationNumberAsync(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Takes tenantId as short while creationUserId is an int, so a caller holding an int
        /// tenant value needs an explicit cast. The result is an int inside the wrapper.
        /// </summary>
        Task<ResponseDTOOut<int>> QueuePrintBookNewspaperAgentAsync(PrintBookProcessDTO agentDto, short tenantId, int creationUserId);

        /// <summary>
        /// Seven parameters, five of them strings, arrive as loose values. Several adjacent strings
        /// share a type, so a swapped argument still compiles, and argument order must be matched
        /// carefully.
        /// </summary>
        Task<ResponseDTOOut<bool>> PrintBookNewspaperGeneratePdfAndSendEmailNotificationAsync(string path, string year, int homePage, int counter, string emailAddress, string emailObject, string emailBody);
    }
}
