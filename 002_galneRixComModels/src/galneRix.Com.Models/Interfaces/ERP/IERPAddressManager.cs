using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    /// <summary>
    /// Address and geography lookups, all wrapped in ResponseDTOOut. Lists come back as
    /// string-keyed dictionaries. Provinces and cities take a Select2ResultDTO filter rather than a
    /// plain search string. GetCountriesAsync takes firstCountryCode alongside the search text.
    /// GetCustomerAddressAsync and GetAddressByIstatCode return a single ERPAddress rather than a
    /// dictionary.
    /// </summary>
    public interface IERPAddressManager
    {
        /// <summary>
        /// Lista con le tipologie di toponimi
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>>
            GetToponymTypesAsync(string search);

        /// <summary>
        /// Dati dell'indirizzo di fornitura di un pdr
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<ERPPdrSupplyDTOOut>>
            GetPdrSupplyAddressAsync(ERPPdrSupplyDTOIn filters);

        /// <summary>
        /// Lista delle nazioni
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>>
            GetCountriesAsync(string search, string firstCountryCode);

        /// <summary>
        /// Nazione in base al codice
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>>
            GetCountryByCodeAsync(string search);

        /// <summary>
        /// Lista delle province
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>>
            GetProvincesAsync(Select2ResultDTO filters);

        /// <summary>
        /// Provincia in base al codice
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>>
            GetProvinceByCodeAsync(Select2ResultDTO filters);

        /// <summary>
        /// Lista delle città
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>>
            GetCitiesAsync(Select2ResultDTO filters);

        /// <summary>
        /// Dati dell'indirizzo di un cliente
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<ERPAddress>>
            GetCustomerAddressAsync(string customerCode);

        /// <summary>
        /// Codice catastale in base alla città
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<string>>
            GetCadastralCodeByCityAsync(string city);

        /// <summary>
        /// ERPAddress in base al codice istat
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<ERPAddress>>
            GetAddressByIstatCode(string istatCode);
    }
}
