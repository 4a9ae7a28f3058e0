/*
 * Declares the lookup operations for cities, countries, counties, street types and phone prefixes.
 * They return bare sequences without a ResponseDTOOut wrapper. All but the phone-prefix lookup
 * default appType to ApplicationType.ReservedArea.
 */
using galneRix.Com.Models.DTO.ReservedArea;
using galneRix.Com.Models.DTO.ReservedArea.Geography;
using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface IGeographyService
    {
        /// <summary>
        /// Cities are looked up by county code, and counties by country code.
        /// </summary>
        Task<IEnumerable<CityDTOOut>> GetCitiesByCountyCodeAsync(string countyCode, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<IEnumerable<SelectOptionResponseDTOOut>> GetCountriesAsync(Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<IEnumerable<SelectOptionResponseDTOOut>> GetCountiesAsync(string countryCode, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<IEnumerable<SelectOptionResponseDTOOut>> GetStreetTypesAsync(Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Looks up cities by remiCode and returns RemiCityDTOOut rather than CityDTOOut.
        /// </summary>
        Task<IEnumerable<RemiCityDTOOut>> GetCitiesByRemiCodeAsync(string remiCode, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// The only method here without an appType parameter.
        /// </summary>
        Task<IEnumerable<SelectOptionResponseDTOOut>> GetPhonePrefixesAsync();
    }
}
