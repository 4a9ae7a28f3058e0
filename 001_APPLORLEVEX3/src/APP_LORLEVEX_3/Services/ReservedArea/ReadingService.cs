/*
 * Builds query strings for the reading and consumption endpoints and sends them through the base
 * class; dates are sent as yyyy-MM-dd by the private Data helper.
 */
using System.Globalization;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ReservedArea.Readings;
using static galneRix.Com.Models.Enums.Com.Enums;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Letture, autoletture e consumi delle forniture del cliente (IReadingService e i consumi puntuali
/// dell'energia elettrica).
/// </summary>
public class ReadingService : ReservedAreaService
{
    public Task<ResponseDTOOut<IEnumerable<ERPReadingInfoDTOOut>>> GetReadingsAsync(string contractId, DateTime? fromDate = null, DateTime? toDate = null, int limit = 8, int page = 0)
    {
        // Contract and paging always go in; each date is appended only when given. Example:
        // contract C1 with no dates gives readings?contractId=C1&limit=8&page=0.
        var path = $"readings?contractId={Uri.EscapeDataString(contractId)}&limit={limit}&page={page}";
        if (fromDate.HasValue)
            path += $"&fromDate={Data(fromDate.Value)}";
        if (toDate.HasValue)
            path += $"&toDate={Data(toDate.Value)}";
        return Get<IEnumerable<ERPReadingInfoDTOOut>>(path);
    }

    public Task<ResponseDTOOut<ReadingDetailsDTOOut>> GetReadingByIdAsync(int readingId) =>
        Get<ReadingDetailsDTOOut>($"readings/{readingId}");

    public Task<ResponseDTOOut<SelfReadingWindowDTOOut>> GetSelfReadingWindowAsync(string contractId) =>
        Get<SelfReadingWindowDTOOut>($"readings/self-reading-window?contractId={Uri.EscapeDataString(contractId)}");

    public Task<ResponseDTOOut<bool>> SendSelfReadingAsync(SelfReadingDTOIn selfReadingData) =>
        Post<bool>("readings/self-reading", selfReadingData);

    /// <summary>
    /// Only the date part of requiredDateTime is sent, because Data drops the time. The enum goes
    /// as its member name, and the two flags go as True or False, the default formatting of bool.
    /// </summary>
    public Task<ResponseDTOOut<PunctualConsumptionDataDTOOut>> GetPunctualConsumptionDataAsync(string contractId, DateTime requiredDateTime, ConsumptionAggregationTypeEnum aggregationType, bool includeAverages = true, bool isDividedBySlots = true) =>
        Get<PunctualConsumptionDataDTOOut>($"readings/punctual-consumptions?contractId={Uri.EscapeDataString(contractId)}&requiredDateTime={Data(requiredDateTime)}&aggregationType={aggregationType}&includeAverages={includeAverages}&isDividedBySlots={isDividedBySlots}");

    public Task<ResponseDTOOut<int[]>> GetPunctualConsumptionsAvilableYearsAsync(string contractId) =>
        Get<int[]>($"readings/punctual-consumptions/years?contractId={Uri.EscapeDataString(contractId)}");

    /// <summary>
    /// The invariant culture keeps digits and separators the same whatever the device language.
    /// </summary>
    private static string Data(DateTime data) => data.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
}
