using galneRix.Com.Models.DTO.Com;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPEnquiryManager
    {
        /// <summary>
        /// Get Market types
        /// </summary>
        /// <returns>Market code and description </returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GeMarketTypeAsync(short serviceType, bool excludeResellers = false);

        /// <summary>
        /// Get Outgoing seller codes
        /// </summary>
        /// <returns>Outgoing seller code and description </returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetOutgoingSellerAsync();
    }
}
