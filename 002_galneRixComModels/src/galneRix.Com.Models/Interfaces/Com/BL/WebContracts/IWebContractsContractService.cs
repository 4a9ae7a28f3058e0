using galneRix.Com.Models.DTO.ReservedArea.CWH;
using galneRix.Com.Models.DTO.ReservedArea.CWH.Update;
using galneRix.Com.Models.DTO.ReservedArea.Contract;
using galneRix.Com.Models.DTO.ReservedArea.Geography;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.ReservedArea;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.WebContracts
{
    /// <summary>
    /// Contract operations on the CWH. Results are bare values (bool, string or result DTOs) rather
    /// than ResponseDTOOut, so callers read the outcome directly. The three methods that take only
    /// a CWHContractUpdateDTOIn have no appType parameter. CreateServiceRequestOnMyGateAsync takes
    /// that same update DTO but returns the insert result type. CreatePodPdrOnMyGateAsync and
    /// UpdatePodPdrOnMyGateAsync share PodPdrDTOIn, so a change to that DTO affects both paths.
    /// InitializeProposalAsync defaults procedureUrl to an empty string and userId to 0.
    /// UploadDocumentAsync takes documentType as a plain int, so no enum restricts its range.
    /// CheckPromoCodeAsync reports its outcome as a string code rather than a bool. Callers must
    /// compare against the documented codes instead of testing for true or false.
    /// </summary>
    public interface IWebContractsContractService
    {
        /// <summary>
        /// Upload del file (documenti) sul server cifrati con webcontracts
        /// </summary>
        /// <param name="fileBytes">bytes del file</param>
        /// <param name="appType"></param>
        /// <returns></returns>
        Task<bool> UploadDocumentAsync(
            string proposalId,
            string fileName,
            int documentType,
            byte[] fileBytes,
            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Apertura proposta di contratto 
        /// </summary>        
        /// <param name="procedureUrl">Url di fine procedura (sbarramento)</param>
        /// <param name="appType"></param>
        /// <param name="userId"></param>
        /// <param name="contractType">tipo di servizio</param>
        /// <returns></returns>
        Task<string> InitializeProposalAsync(
                            Enums.ReservedArea.ReservedAreaEnums.ContractType contractType,
                            string procedureUrl = "",
                            int userId = 0,
                            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Creazione di una nuova pod/pdr sul CWH, avviato dal form multipod
        /// </summary>
        /// <returns></returns>
        Task<bool> CreatePodPdrOnMyGateAsync(
                                PodPdrDTOIn podPdrDTOIn,
                                Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Aggiornamento di una pod/pdr sul CWH, avviato dal form multipod
        /// </summary>
        /// <returns></returns>
        Task<bool> UpdatePodPdrOnMyGateAsync(
                                PodPdrDTOIn podPdrDTOIn,
                                Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Lista dei fornitori del cliente
        /// </summary>        
        /// <param name="appType"></param>
        /// <returns></returns>
        Task<IEnumerable<CompanyOwnersDTOOut>> GetVendorsAsync(
                            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Ritorna la lista di venditori da visualizzare per il switch out
        /// dato il tipo di contratto
        /// </summary>
        /// <param name="contractType">tipo del contratto</param>
        /// <param name="appType"></param>
        /// <returns></returns>
        Task<IDictionary<string, string>> GetSwitchOutSellersAsync(
                            Enums.ReservedArea.ReservedAreaEnums.ContractType contractType,
                            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Verifica il codice promozionale inserito
        /// </summary>
        /// <param name="contractType"></param>
        /// <param name="offerCode">Codice Promo CE</param>
        /// <param name="promoCode">Codice Promo CW</param>
        /// <param name="appType"></param>
        /// <returns>
        /// - OK: il codice è valido
        /// - KO:
        /// - Errore invocazione del metodo: 99
        /// </returns>
        Task<string> CheckPromoCodeAsync(
                    Enums.ReservedArea.ReservedAreaEnums.ContractType contractType,
                    string offerCode,
                    string promoCode,
                    Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Inserimento del contratto sul CWH
        /// </summary>
        /// <returns></returns>
        Task<CWHContractInsertResultDTOOut> CreateContractOnMyGateAsync(CWHContractUpdateDTOIn contract);

        /// <summary>
        /// Aggiornamento del contratto sul CWH
        /// </summary>
        /// <returns></returns>
        Task<CWHContractUpdateResultDTOOut> UpdateContractOnMyGateAsync(CWHContractUpdateDTOIn contract);

        /// <summary>
        /// Creazione di una richiesta di servizio aggiuntivo o di un cambio contatore e bocca di erogazione
        /// (serve upd per la gestione dell'autopopolamento)
        /// </summary>
        /// <returns></returns>
        Task<CWHContractInsertResultDTOOut> CreateServiceRequestOnMyGateAsync(CWHContractUpdateDTOIn contract);
    }
}
