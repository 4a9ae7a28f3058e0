/*
 * Declares the customer and profile operations, keyed variously by customer code, tax code, user
 * id, user name or email, depending on the method. Most calls return a ResponseDTOOut wrapper. The
 * blacklist check, the user lookup and the reset-email save return a bare bool, a bare DTO or no
 * value. Every appType parameter defaults to ApplicationType.ReservedArea.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ERP.Customers;
using galneRix.Com.Models.DTO.ReservedArea.Customer;
using galneRix.Com.Models.DTO.ReservedArea.CWH;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.ReservedArea;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface ICustomerService
    {
        Task<ResponseDTOOut<ERPCustomerBasicInfoDTOOut>> GetCustomerInfoFromNavAsync(string code, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<CustomerProfileDTOOut>> GetCustomerInfoAsync(string code, string accessEmail, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Resolves a code to a customer id, delivered as a string inside the wrapper.
        /// </summary>
        Task<ResponseDTOOut<string>> GetCustomerIdFromTaxCodeAsync(string code);

        Task<ResponseDTOOut<string>> GetProfilePictureBase64FileStringAsync(int userId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// field defaults to null, so a caller can omit it and pass only the user id.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ProfileUpdateHistoryDTOOut>>> GetProfileHistoryAsync(int userId, string field = null, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<ProfileDocumentBytesDTOOut>> GetProfileDocumentFileContentsAsync(Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<string>> GetPrivacyDocumentFileContentAsync(Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<bool>> DeleteUserAsync(int userId, string fiscalCodeOrVatNumber, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<bool>> UpdateMobilePhoneAsync(int userId, string newNumber, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<bool>> UpdatePrivacyAsync(string userName, bool marketingPrivacy, bool thirdPartyMarketingPrivacy, bool profilingPrivacy, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Every parameter is optional. The three identifier strings default to empty strings and
        /// anagraphicsType defaults to Cliente, so callers must pass whichever identifier the check
        /// should use.
        /// </summary>
        Task<bool> IsCustomerBlackListedAsync(Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea, ReservedAreaEnums.BlackListAnagraphicType anagraphicsType = ReservedAreaEnums.BlackListAnagraphicType.Cliente, string vatNumber = "", string fiscalCode = "", string anagraphicCode = "");

        Task<ReservedAreaUserDTOOut> GetReservedAreaUserAsync(string email, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Returns only a Task, so callers learn of failure solely through the task itself.
        /// </summary>
        Task SaveResetPasswordEmailAsync(string fiscalCodeOrVatNumber, string accessEmail, string emailBody);

        Task<ResponseDTOOut<bool>> IsCustomerPhysicalPersonAsync(string taxCode);

        Task<ResponseDTOOut<CustomerPrivacyStatusDTOOut>> GetCustomerPrivacyStatusAsync(string taxCode, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
