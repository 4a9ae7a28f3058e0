/*
 * Declares review operations keyed by a customer code: producing a review link string, sending a
 * review email and accepting review notifications. Unlike its sibling services, none of these
 * members takes an application type.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ReservedArea.Review;
using galneRix.Com.Models.Enums.Com;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface IReviewService
    {
        Task<ResponseDTOOut<string>> GenerateReviewLinkAsync(
                                string customerCode);

        Task<ResponseDTOOut<bool>> SendReviewEmailToCustomerAsync(
                        string customerCode);

        Task<ResponseDTOOut<bool>> NotifyReviewsAsync(ReviewNotificationDTOIn notifications);
    }
}
