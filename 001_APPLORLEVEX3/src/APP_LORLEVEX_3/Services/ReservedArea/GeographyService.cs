/*
 * Fetches geographic lookup lists from the reserved-area API, one Get of the base class per list,
 * with codes escaped into the path or the query.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ReservedArea;
using galneRix.Com.Models.DTO.ReservedArea.Geography;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Elenchi geografici dell'area riservata (IGeographyService): nazioni, province, comuni, tipi di indirizzo, prefissi.
/// </summary>
public class GeographyService : ReservedAreaService
{
    /// <summary>
    /// Each list comes back in a ResponseDTOOut; on any failure Data is null and Message holds the
    /// generic error.
    /// </summary>
    public Task<ResponseDTOOut<List<SelectOptionResponseDTOOut>>> GetCountriesAsync() => Get<List<SelectOptionResponseDTOOut>>("geography/countries");

    /// <summary>
    /// The country code becomes a path segment and is escaped so that any reserved characters stay
    /// inside it.
    /// </summary>
    public Task<ResponseDTOOut<List<SelectOptionResponseDTOOut>>> GetCountiesAsync(string countryCode) =>
        Get<List<SelectOptionResponseDTOOut>>($"geography/countries/{Uri.EscapeDataString(countryCode)}/counties");

    /// <summary>I comuni della provincia data; senza provincia, tutti.</summary>
    public Task<ResponseDTOOut<List<CityDTOOut>>> GetCitiesByCountyCodeAsync(string countyCode = null) =>
        Get<List<CityDTOOut>>(countyCode is null ? "geography/cities" : $"geography/cities?countyCode={Uri.EscapeDataString(countyCode)}");

    public Task<ResponseDTOOut<List<SelectOptionResponseDTOOut>>> GetStreetTypesAsync() => Get<List<SelectOptionResponseDTOOut>>("geography/street-types");

    public Task<ResponseDTOOut<List<SelectOptionResponseDTOOut>>> GetPhonePrefixesAsync() => Get<List<SelectOptionResponseDTOOut>>("geography/phone-prefixes");
}
