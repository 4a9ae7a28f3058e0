using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ERP.Geography;
using galneRix.Com.Models.DTO.ReservedArea;
using galneRix.Com.Models.DTO.ReservedArea.Geography;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPGeographyManager
    {
        /// <summary>
        /// Gets the distributor code for a given POD/PDR.
        /// </summary>
        /// <param name="podpdr">POD/PDR code</param>
        /// <returns>POD/PDR information data</returns>
        Task<ResponseDTOOut<ERPPodPdrInfoDTOOut>> GetPodPdrInfoAsync(string podpdr);

        /// <summary>
        /// Gets the counties
        /// </summary>
        /// <param name="nationCode">Nation Code</param>
        /// <returns>The collection of counties with code and description if any</returns>
        Task<ResponseDTOOut<IEnumerable<SelectOptionResponseDTOOut>>> GetCountiesFromNavAsync(string nationCode);

        /// <summary>
        /// Gets the cities based on a county
        /// </summary>
        /// <param name="countyCode">  county code</param>
        /// <returns>Return the list of the cities based on the county</returns>
        Task<ResponseDTOOut<IEnumerable<CityDTOOut>>> GetCitiesByCountyCodeFromNavAsync(string countyCode);

        /// <summary>
        /// Gets the cities based on a remiCode
        /// </summary>
        /// <param name="remiCode"> remi code</param>
        /// <returns></returns>
        Task<ResponseDTOOut<IEnumerable<RemiCityDTOOut>>> GetCitiesByRemiCode(string remiCode);

        /// <summary>
        /// Check if city is covered "WITHOUT" using RemiCode
        /// </summary>
        /// <param name="cityName">Name of the city to check</param>
        /// <param name="postCode">PostCode of the city to check</param>
        /// <returns>True if the city is covered, False otherwise</returns>
        Task<ResponseDTOOut<bool>> IsCityCoveredAsync(string cityName, string postCode);

        /// <summary>
        /// Check if a city is covered without using RemiCode 
        /// </summary>
        /// <param name="cityName">Name of the city to check</param>
        /// <param name="postCode">PostCode of the city to check</param>
        /// <returns>True if the city is covered, False otherwise</returns>
        Task<ResponseDTOOut<CityCodesDTOOut>> IsCityCoveredWithoutRemiAsync(string cityName, string postCode);

        /// <summary>
        /// Get the street types
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<IEnumerable<SelectOptionResponseDTOOut>>> GetStreetTypesFromNavAsync();

        /// <summary>
        /// Get the countries
        /// </summary>
        /// <returns>The collection of countries with code and description if any</returns>
        Task<ResponseDTOOut<IEnumerable<SelectOptionResponseDTOOut>>> GetCountriesFromNavAsync();

        /// <summary>
        /// Gets the Birth place information, based on the CommuneCode
        /// </summary>
        /// <param name="cadastralCode">Cadastral code</param>
        /// <returns>Provides Birth Place information</returns>
        Task<ResponseDTOOut<BirthPlaceDTOOut>> GetBirthPlaceByCadastralCodeAsync(string cadastralCode);

        /// <summary>
        /// Get Postal Codes from ERP with searched value filter
        /// </summary>
        /// <param name="searchedValue">Searched value</param>
        /// <returns>Collection of Select2DTO values</returns>
        Task<ResponseDTOOut<IEnumerable<Select2DTO>>> GetAllPostalCodesAsync(string searchedValue);
    }
}
