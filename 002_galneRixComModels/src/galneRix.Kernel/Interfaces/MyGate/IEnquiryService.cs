/*
 * Declares lookups for selection controls and a starting date: three members return Select2DTO
 * lists filtered by a Select2ResultDTO, and one returns a DateTime for a request type, sales agent
 * and customer within a short tenant id.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.Enums.MyGate;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IEnquiryService
    {
        Task<ResponseDTOOut<List<Select2DTO>>> GetOutgoingSellerAsync(Select2ResultDTO filters);

        /// <summary>
        /// excludeResellers defaults to false, and serviceType is passed as a short rather than an
        /// enum.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetMarketTypeAsync(Select2ResultDTO filters, short serviceType, bool excludeResellers = false);

        Task<ResponseDTOOut<DateTime>> GetRequestSupposedStartingDateAsync(string requestType, string salesAgentCode, string customerId, short tenantId);

        Task<ResponseDTOOut<string>> GetSupposedStartingDateMarketTypeAsync();

        Task<ResponseDTOOut<List<Select2DTO>>> GetHeirTypeAsync(Select2ResultDTO filters);
    }
}
