using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.CWH;
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPDocumentsDownloadManager
    {
        /// <summary>
        /// Ese fa un download del documento del contratto firmato
        /// </summary>
        /// <param name="contractId"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> DownlaodSignedContractAsync(string contractId);

        /// <summary>
        /// Ritorna il file PDF di ME09B a partire dalle informazioni del contratto
        /// </summary>
        /// <param name="moduleFolder"></param>
        /// <param name="me09bInfos"></param>
        /// <returns></returns>
        Task<byte[]> GetME09BPdfBytesAsync(string moduleFolder, ERPME09BModuleDTOIn me09bInfos);

        Task<byte[]> GetME316PdfBytesAsync(string moduleFolder, String requestId);
        Task<byte[]> GetME310PdfBytesAsync(string moduleFolder, String requestId);

        Task<byte[]> GetME251PdfBytesAsync(string moduleFolder, string requestId, IDictionary<int, string> missedCompletionReasons);

        byte[] GetME251PdfBytes(string moduleFolder, ERPME251InfosDTOIn me251Infos);

        Task<byte[]> GenerateD01PdfBytesAsync(string moduleFolder, string baseFolder, CWHD01ProposalInfosDTOOut proposalInfos);

        byte[] GenerateME328PdfFileBytes(string moduleFolder, CWHFEADataDTOIn data);

        byte[] GenerateME01PdfBytes(string moduleFolder, CWHProposalDataForContractGenerationDTOOut proposalData);

        byte[] GenerateME01APdfBytes(string moduleFolder, CWHProposalDataForContractGenerationDTOOut proposalData);

        Task<byte[]> GenerateME01BPdfBytesAsync(CWHProposalDataForContractGenerationDTOOut proposalData);

        Task<byte[]> GenerateME109PdfBytesAsync(string moduleFolder, CWHProposalDataForContractGenerationDTOOut proposalData);

        byte[] GenerateME293PdfBytesAsync(string moduleFolder, ReservedAreaEnums.ContractType contractType, string contractCode, string contractSignPlace, DateTime? contractSignDate);

        byte[] GenerateME135PdfBytes(string moduleFolder, CWHProposalDataForContractGenerationDTOOut proposalData);

        byte[] GenerateME141PdfBytes(string moduleFolder, bool privacyFlag, bool optionalPrivacyFlag, bool thirdPartyPrivacyFlag, string signPlace, DateTime? signDate);


        Task<byte[]> GenerateME79PdfBytesAsync(string moduleFolder, CWHProposalDataForContractGenerationDTOOut proposalData);

        byte[] GenerateME89PdfBytes(string moduleFolder, CWHProposalDataForContractGenerationDTOOut proposalData);

        Task<byte[]> GenerateME292PdfBytesAsync(string moduleFolder, string contractSignPlace, DateTime? contractSignDate);


        /// <summary>
        /// Metodo per la generazione delle Regole di Sconto a seguito del picco del codice tariffa.
        /// </summary>
        /// <param name="modulesFolder"></param>
        /// <param name="baseFolder"></param>
        /// <param name="proposalData"></param>
        /// <returns></returns>
        Task<string> GenerateDiscountRulesPdfBytesPathAsync(string modulesFolder, string baseFolder, CWHProposalDataForContractGenerationDTOOut proposalData);

        /// <summary>
        /// Metodo per la generazione fo lettera ME514 - Flag De-Rimostat
        /// </summary>
        /// <param name="moduleFolder"></param>
        /// <param name="remiDisplayText"></param>
        /// <param name="effectiveDate"></param>
        /// <param name="protocolNumber"></param>
        /// <returns></returns>
        Task<byte[]> GenerateME514PdfBytesAsync(string moduleFolder, string remiDisplayText, DateTime effectiveDate, string protocolNumber);
    }
}
