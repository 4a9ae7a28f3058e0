/*
 * Declares the banner operations. The create, list and delete methods default appType to
 * ApplicationType.MyGate. The per-contract lookup defaults to ApplicationType.ReservedArea, so the
 * defaults differ across this interface.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ReservedArea.Offer;
using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface IOfferService
    {
        Task<ResponseDTOOut<bool>> CreateARBannerAsync(ReservedAreaBannerDTOIn banner, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.MyGate);

        /// <summary>
        /// isGeneric is a nullable bool that defaults to null, so a caller may pass true, false or
        /// nothing.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<BannerCompleteDTOOut>>> GetAllARBannersAsync(bool? isGeneric = null, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.MyGate);

        /// <summary>
        /// contractId defaults to null, so a caller can pass only the code.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<AdvertisingBannerDTOOut>>> GetReservedAreaBannersByContractIdAsync(string code, string contractId = null, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<bool>> DeleteBannerAsync(int bannerId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.MyGate);
    }
}
