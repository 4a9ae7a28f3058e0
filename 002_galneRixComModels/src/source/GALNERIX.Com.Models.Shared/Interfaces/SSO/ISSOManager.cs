/*
 * Declares asynchronous single sign-on user management keyed by user and tenant Guids and a short
 * application id. It covers finding a user's default tenant, resolving a user by e-mail, linking
 * users to tenants and applications, removing an application link and changing an e-mail.
 */
using System;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.SSO;

namespace galneRix.Com.Models.Interfaces.SSO;

public interface ISSOManager
{
    Task<Guid> GetUserDefaultTenantId(string userEmail);
    Task<SSOUserDTOOut> SSOUserAsync(string userEmail, short applicationId, Guid tenantId);
    /// <summary>
    /// From here on every call wraps its result in ResponseDTOOut, carrying a Guid or bool payload.
    /// </summary>
    Task<ResponseDTOOut<Guid>> GetUserFromEmailAsync(string email, Guid tenantGuid);
    Task<ResponseDTOOut<bool>> InsertNewAspNetUserAsync(Guid userGuid, Guid tenantGuid, UserDTOIn user, short applicationId);
    Task<ResponseDTOOut<bool>> InsertNewUserTenantAsync(Guid userGuid, Guid tenantGuid);
    Task<ResponseDTOOut<bool>> InsertNewUserApplicationTenantAsync(Guid userGuid, Guid tenantGuid, short applicationId);
    Task<ResponseDTOOut<bool>> DeleteUserApplicationTenantAsync(Guid userGuid, Guid tenantGuid, short applicationId);
    Task<ResponseDTOOut<bool>> UpdateUserEmailAsync(string oldEmail, string newEmail);
}
