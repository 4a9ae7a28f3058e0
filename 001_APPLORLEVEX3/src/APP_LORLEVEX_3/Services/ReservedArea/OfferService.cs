using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Banner delle offerte (IOfferService del server).
/// </summary>
public class OfferService : ReservedAreaService
{
    /// <summary>
    /// I banner della fornitura e quelli per tutti i clienti; senza fornitura solo questi ultimi.
    /// </summary>
    public Task<ResponseDTOOut<IEnumerable<AdvertisingBannerDTOOut>>> GetReservedAreaBannersByContractIdAsync(string contractId = null) =>
        Get<IEnumerable<AdvertisingBannerDTOOut>>(contractId is null ? "banners" : $"banners?contractId={Uri.EscapeDataString(contractId)}");
}
