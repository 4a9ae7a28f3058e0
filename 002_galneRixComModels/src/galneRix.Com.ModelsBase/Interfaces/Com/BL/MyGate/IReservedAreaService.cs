/*
 * Declares the contract for reserved-area user management and notifications. Every member except
 * IsTestEnvironment is asynchronous, and all results arrive wrapped in ResponseDTOOut.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.ReservedArea;
using galneRix.Com.Models.DTO.ReservedArea.Notifications;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.MyGate;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IReservedAreaService
    {
        Task<ResponseDTOOut<TableResponseDTOOut<ARUserDTOOut>>> GetProfilesAsync(short tenantId, ReservedAreaProfileFilterDTOIn searchFilter, PermissionsFilterDTO permissionsFilter);
        Task<ResponseDTOOut<bool>> LockUserAsync(int userId);
        Task<ResponseDTOOut<bool>> UnlockUserAsync(int userId);
        Task<ResponseDTOOut<bool>> SetUserActiveAsync(int userId);
        /// <summary>
        /// Takes the tenant id as int, while GetProfilesAsync and UpdateUserAsync take it as short,
        /// so callers may need to convert between the two.
        /// </summary>
        Task<ResponseDTOOut<bool>> CallResetUserPasswordAPIAsync(string username, int tenantId);
        Task<ResponseDTOOut<bool>> UpdateUserAsync(short tenantId, ARUserDataUpdateDTOIn update);
        Task<ResponseDTOOut<bool>> SendNotificationAsync(string firebaseConfigFilePath, CreateNotificationDTOIn notification);
        Task<ResponseDTOOut<IEnumerable<NotificationReservedAreaDTOOut>>> GetAllNotificationsAsync();
        /// <summary>
        /// This is the only synchronous member, so it can be called without awaiting.
        /// </summary>
        ResponseDTOOut<bool> IsTestEnvironment();
    }
}
