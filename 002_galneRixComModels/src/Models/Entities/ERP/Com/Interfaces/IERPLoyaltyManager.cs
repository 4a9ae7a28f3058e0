using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP.Loyalty;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPLoyaltyManager
    {
        /// <summary>
        /// Retrieves Loyalty data in NAV for a particular customer.
        /// </summary>
        /// <param name="taxCode">Customer Tax Code</param>
        /// <param name="userLoginEmail">Customer Email</param>
        /// <returns>ResponseDTOOut with Success IF , if exception happened .</returns>
        Task<ResponseDTOOut<ERPLoyaltyInfosDTOOut>> GetCustomerLoyaltyDataAsync(string taxCode, string userLoginEmail);

        /// <summary>
        /// Get all contract created since the booking date days(Week or month ).
        /// </summary>
        /// <param name="customerCodeOrTaxCode">Customer Code</param>
        /// <param name="afterDate">telling for each Tipo Busnissnes Partner(Active,Reseller,Agent) if the contract can be regifted on the stand </param>
        /// <returns>ResponseDTOOut with Success status if the transactions will success else null .</returns>
        Task<ResponseDTOOut<IEnumerable<ERPLoyaltyContractStatusDTOOut>>> GetContractsCountAfterDateAsync(string customerCodeOrTaxCode, DateTime? afterDate = null);

        /// <summary>
        /// Get opened contracts 
        /// </summary>
        /// <param name="openedDate">Opened contracts date</param>
        /// <returns>All contracts with opened date = openedDate</returns>
        Task<ResponseDTOOut<IEnumerable<ERPLoyaltyOpenedContractDTOOut>>> GetOpenedContractsAsync(DateTime openedDate);
    }
}
