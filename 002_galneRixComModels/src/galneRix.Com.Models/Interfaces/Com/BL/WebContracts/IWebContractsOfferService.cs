using galneRix.Com.Models.DTO.ReservedArea.CWH;
using galneRix.Com.Models.DTO.ReservedArea.Offer;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.ReservedArea;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.WebContracts
{
    /// <summary>
    /// Offer lookups and validation. GetOffersAsync always takes both a gas and an electricity
    /// contract type, whatever serviceType is. They default to CLIENTE_DOMESTICO and
    /// DomesticoResidente, so a caller for one service can leave the other at its default.
    /// ValidateOfferAsync uses two independent flags, so either check can run alone.
    /// GetOfferFileAsync returns raw bytes, and offerCode may be null. GetOfferPricesAsync takes
    /// contractType before offerCode, unlike CheckPromoCodeAsync's offer and promo pairing.
    /// </summary>
    public interface IWebContractsOfferService
    {
        /// <summary>
        /// Restituisce l'insieme delle offerte filtrate per codice
        /// </summary>
        /// <param name="offerName"></param>
        /// <param name="serviceType"></param>
        /// <param name="contractType"></param>
        /// <param name="contractTypeGas"></param>
        /// <param name="contractTypeEE"></param>
        /// <param name="appType"></param>
        /// <returns></returns>
        Task<IEnumerable<OfferDTOOut>> GetOffersAsync(
                        string offerName,
                        ReservedAreaEnums.ServiceType serviceType,
                        ReservedAreaEnums.ContractType contractType,
                        ReservedAreaEnums.ContractTypeGAS contractTypeGas = ReservedAreaEnums.ContractTypeGAS.CLIENTE_DOMESTICO,
                        ReservedAreaEnums.ContractTypeEE contractTypeEE = ReservedAreaEnums.ContractTypeEE.DomesticoResidente,
                        Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Metodo utilizzato per validare un'offerta configurata al di fuori del sistema
        /// ma associato a proposta pendente (in entrambi i casi)
        /// </summary>
        /// <param name="proposalId">Identificativo della proposta</param>
        /// <param name="validateOffer"></param>
        /// <param name="validateEmailSending"></param>
        /// <returns></returns>
        Task<string> ValidateOfferAsync(
                        string proposalId,
                        bool validateOffer,
                        bool validateEmailSending,
                        Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Recupero dell'offerta in formato pdf
        /// </summary>
        /// <param name="offerCode"></param>
        /// <returns></returns>
        Task<byte[]> GetOfferFileAsync(
            string? offerCode = null,
            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Ritorna i prezzi dell'offerta selezionata
        /// </summary>        
        /// <param name="offerCode"></param>
        /// <param name="contractType"></param>
        /// <param name="appType"></param>
        /// <returns></returns>
        Task<CWHOfferPricesDTOOut> GetOfferPricesAsync(
                        ReservedAreaEnums.ContractType contractType,
                        string offerCode,
                        Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
