using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate.RDO;
using System;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPRDOManager
    {
        /// <summary>
        /// Checks if the RDO offer code already exists in the ERP database table.
        /// </summary>
        /// <param name="offerCode">The RDO offer code to check.</param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> CheckIfRdoOfferAlreadyExistsAsync(string offerCode);

        Task<ResponseDTOOut<bool>> CreateSuspendedAsync(string customerAccountCode, RDOOfferGuaranteeDTO guaranteeModel, string suspendedCode, string suspendedDescription, string suspendedApplication);

        Task<ResponseDTOOut<string>> GetClimaticZoneFromCityAsync(string city);

        /// <summary>
        /// Executes the creation of RDO offers.
        /// </summary>
        /// <param name="basketCode"></param>
        /// <param name="endDate"></param>
        /// <param name="monthOfValidity"></param>
        /// <param name="offerCode"></param>
        /// <param name="offerIndexType"></param>
        /// <param name="priceTypology"></param>
        /// <param name="serviceTypeCode"></param>
        /// <param name="startDate"></param>
        /// <param name="isGreenOption">True if green option, false otherwise</param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> RdoCreateOffersAsync(string basketCode, DateTime endDate, int monthOfValidity, string offerCode, 
            string offerIndexType, string priceTypology, string serviceTypeCode, DateTime startDate, bool isGreenOption);

        Task<ResponseDTOOut<bool>> SaveFinalPricesGasAsync(RDOCustomerFinalPricesDTO model);

        Task<ResponseDTOOut<bool>> SaveFinalPricesPowerAsync(RDOCustomerFinalPricesDTO model);

        Task<ResponseDTOOut<bool>> SaveSupplyFinalPricesPowerAsync(RDOCustomerFinalPricesDTO model);

        Task<ResponseDTOOut<bool>> UpdateCustomerAsync(string customerCode, string legalRepresentativeName, string legalRepresentativeTaxCode,
          string administrationReference, string ouCode, string cigCode, string cupCode, string paContractCode, string pecEmail);
    }
}
