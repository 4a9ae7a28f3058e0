using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP.Archives;
using galneRix.Com.Models.DTO.MyGate;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateArchivesManager
    {   /// <summary>
        /// Retrieves Renew Tariffs data for Excel export.
        /// </summary>
        /// <param name="distinctCodOff">List of commercial offer codes to filter by.</param>
        Task<ResponseDTOOut<ArchiveRenewTariffsExcelDTOOut>> GetRenewTariffsExcel(List<string> distinctCodOff);
        /// <summary>
        /// Retrieves Renew data for Excel export.
        /// </summary>
        /// <param name="filters">Filter parameters.</param>
        Task<ResponseDTOOut<ArchiveRenewsExcelDTOOut>> GetRenewExcel(ExcelRenovationFilterDTOIn filters);
        /// <summary>
        /// Retrieves deposit archives based on the specified filter criteria.
        /// </summary>
        /// <param name="ArchiveDTOIn">Filter criteria for retrieving deposit archives.</param>
        Task<ResponseDTOOut<TableResponseDTOOut<DepositArchiveDTOOut>>> GetDepositArchive(ArchiveBaseDTOIn ArchiveDTOIn);
        /// <summary>
        /// Retrieves SDD Transfer archives based on the specified filter criteria.
        /// </summary>
        /// <param name="ArchiveDTOIn">Filter criteria for retrieving SDD Transfer archives.</param>
        Task<ResponseDTOOut<TableResponseDTOOut<SDDTransferArchiveDTOOut>>> GetSDDTransferArchive(ArchiveBaseDTOIn ArchiveDTOIn);
        /// <summary>
        /// Retrieves Direct Debit archives based on the specified filter criteria.
        /// </summary>
        /// <param name="ArchiveDTOIn">Filter criteria for retrieving Direct Debit archives.</param>
        Task<ResponseDTOOut<TableResponseDTOOut<DirectDebitArchiveDTOOut>>> GetDirectDebitArchiveAsync(ArchiveBaseDTOIn ArchiveDTOIn);
    }
}
