using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.WebContracts
{
    /// <summary>
    /// Lookups for the web contract subscription flow. Steps, combos and enum descriptions come
    /// back as string-to-string dictionaries or plain strings, not wrapped in ResponseDTOOut.
    /// GetComboAsync selects its list through a MubiEnum value. Its forecastAnnualConsumption may
    /// be null when no consumption is known. GetEEPowerLevelsAsync returns decimals, so power
    /// levels keep their fractional part.
    /// </summary>
    public interface IWebContractsConfigurationService
    {
        /// <summary>
        /// Restituisce gli step di sottoscrizione contratti
        /// </summary>
        /// <returns></returns>
        Task<IDictionary<string, string>> GetWebContractsStepsAsync(
            bool userIsRegistered,
            bool userIsFea,
            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Restituisce la lista di tutti i combo disponibili per l'utente
        /// </summary>
        /// <param name="forecastAnnualConsumption">Consumo previsto</param>
        /// <param name="appType"></param>
        /// <returns></returns>
        Task<IDictionary<string, string>> GetComboAsync(
                    Enums.ReservedArea.ReservedAreaEnums.MubiEnum combo,
                    int? forecastAnnualConsumption = null,
                    Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Ritorna la descrizione di una list dato il value
        /// </summary>
        /// <param name="typeEnumerated">Tipo di enumerativo</param>
        /// <param name="value">Value enumerativo</param>
        /// <param name="appType"></param>
        /// <returns></returns>
        Task<string> GetEnumDescriptionAsync(
            Enums.ReservedArea.ReservedAreaEnums.TypeEnumerated typeEnumerated,
            string value,
            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Ritorna i livelli di potenza EE disponibili
        /// </summary>        
        /// <param name="appType"></param>
        /// <returns></returns>
        Task<IEnumerable<decimal>> GetEEPowerLevelsAsync(
                                    Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
