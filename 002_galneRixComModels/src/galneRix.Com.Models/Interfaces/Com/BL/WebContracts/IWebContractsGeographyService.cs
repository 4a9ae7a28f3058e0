using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.ReservedArea;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.WebContracts
{
    /// <summary>
    /// Geography and coverage checks. CheckCityCoverageAsync exposes only a bool, so callers never
    /// see the coverage id itself. GetInternetionalPrefixesAsync may return null, not just an empty
    /// dictionary. CheckRemiCoverageByIstatCodeAsync needs both the remi and the istat code.
    /// SendRemiCabinEmailAsync takes the proposal sign date as a non-nullable DateTime.
    /// </summary>
    public interface IWebContractsGeographyService
    {
        /// <summary>
        /// Verifica se il comune rientra tra quelli disponibili.
        /// Se coverageId != "" il comune è coperto, altrimenti non lo è e potrebbe dare disservizi/non attivare contratto.
        /// </summary>
        /// <param name="cityName">Nome del comune</param>
        /// <param name="postCode">CAP del comune</param>
        /// <param name="appType"></param>
        /// <returns></returns>
        Task<bool> CheckCityCoverageAsync(
                        ReservedAreaEnums.ContractType contractType,
                        string cityName,
                        string postCode,
                        Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Lista dei prefissi internazionali
        /// </summary>
        /// <returns></returns>
        Task<IDictionary<string, string>?> GetInternetionalPrefixesAsync(
                            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Interrogazione servizio coverage remi
        /// </summary>
        /// <param name="remiCode">codice remi</param>
        /// <param name="istatCode">codice istat</param>
        /// <returns></returns>
        Task<bool> CheckRemiCoverageByIstatCodeAsync(
                string remiCode,
                string istatCode,
                Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Richiesta invio email per nuovo cabinet remi
        /// </summary>
        /// <param name="proposalCode">codice proposta</param>
        /// <param name="signDate">data di firma della proposta</param>
        /// <returns></returns>
        Task<bool> SendRemiCabinEmailAsync(
                                        string proposalCode,
                                        DateTime signDate,
                                        Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
