/*
 * Declares ticket, request, notification and FAQ operations. Each member takes an application type
 * defaulting to ReservedArea. All members return a Task of ResponseDTOOut except
 * GetTicketTopicsAsync and GetRequestTypeAsync, which return the option list directly, so callers
 * handle those two without a response wrapper.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea;
using galneRix.Com.Models.DTO.ReservedArea.Contract;
using galneRix.Com.Models.DTO.ReservedArea.Notifications;
using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface ITicketService
    {
        /// <summary>
        /// contractId defaults to null and limit is a nullable int, so only code is required.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ERPTicketDTOOut>>> GetTicketsAsync(
                                string code,
                                string contractId = null,
                                int? limit = null,
                                Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Needs code, contractId and ticketId together and yields the file URL as a wrapped
        /// string.
        /// </summary>
        Task<ResponseDTOOut<string>> GetTicketAttachedFileUrlAsync(
                                string code,
                                string contractId,
                                string ticketId,
                                Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// The ticket request DTO carries all input; the result is a wrapped string.
        /// </summary>
        Task<ResponseDTOOut<string>> CreateTicketAsync(
                                ERPTicketDTOIn ticketRequest,
                                Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// arBaseUrl defaults to an empty string, so callers that have no base URL can omit it.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ContractRequestDTOOut>>> GetRequestsOnContractAsync(
                                string code,
                                string contractId,
                                string arBaseUrl = "",
                                Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// platform defaults to null, so only code is required.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<NotificationBasicInfoDTOOut>>> GetNotificationsBasicInfoAsync(
                                        string code,
                                        string platform = null,
                                        Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<IEnumerable<NotificationReservedAreaDTOOut>>> GetAllNotificationsAsync(
                                                    Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Returns the bare option list, not a ResponseDTOOut.
        /// </summary>
        Task<IEnumerable<SelectOptionResponseDTOOut>> GetTicketTopicsAsync(
                                                    Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<IEnumerable<SelectOptionResponseDTOOut>> GetRequestTypeAsync(
                                                    Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// The Firebase configuration file path is passed on every call rather than held by the
        /// service.
        /// </summary>
        Task<ResponseDTOOut<bool>> SendNotificationAsync(
                                                    string firebaseConfigFilePath,
                                                    NotificationDTOIn notification,
                                                    Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// The wrapped list itself is nullable, so callers must check the payload for null as well
        /// as the response; by default it asks for items visible in both app and web, limit 3, page
        /// 0.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<FaqDTOOut>?>> GetReservedAreaFaqsAsync(
                                                        bool visibleInApp = true,
                                                        bool visibleInWeb = true,
                                                        int limit = 3,
                                                        int page = 0,
                                                        Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Keyed by an integer user id rather than by code, and returns the tags as a string array.
        /// </summary>
        Task<ResponseDTOOut<string[]>> GetReservedAreaUserNotificationTagsAsync(
                                                        int userId,
                                                        Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
