/*
 * Declares the loyalty operations, keyed by the int user id. The batch methods take an agentName
 * instead and carry no appType. Each method returns a ResponseDTOOut wrapper.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ReservedArea.Loyalty;
using galneRix.Com.Models.Enums.Com;
using System;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface ILoyaltyService
    {
        Task<ResponseDTOOut<bool>> IsUserSubscribedAsync(int arUserId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Needs the customer tax code and the login email together with the user id.
        /// </summary>
        Task<ResponseDTOOut<LoyaltyTokenDTOOut>> GenerateLoyaltyTokenAsync(int arUserId, string customerTaxCode, string userLoginEmail, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<bool>> UpsertLoyaltyAsync(UserLoyaltyDTOIn loyalty, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<LoyaltyLinksDTOOut>> GetLoyaltyRuleLinksAsync();

        /// <summary>
        /// contractOpenedDate is nullable and defaults to null.
        /// </summary>
        Task<ResponseDTOOut<bool>> CreateEventsToBeSentAsync(string agentName, DateTime? contractOpenedDate = null);

        Task<ResponseDTOOut<bool>> SendEventsAsync(string agentName);

        /// <summary>
        /// allBulkUsers has no default, so every caller must choose the scope explicitly.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpsertAllUsersCompleteLoyaltyDataAsync(string agentName, bool allBulkUsers);
    }
}
