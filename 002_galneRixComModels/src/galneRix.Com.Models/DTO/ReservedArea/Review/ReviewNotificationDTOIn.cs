/*
 * Review notification input type that declares no members at all.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.Review
{
    public class ReviewNotificationDTOIn
    {
    }
}
