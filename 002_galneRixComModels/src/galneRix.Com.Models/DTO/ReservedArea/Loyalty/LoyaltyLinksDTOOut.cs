/*
 * Loyalty links response type that declares no members at all.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.Loyalty
{
    public class LoyaltyLinksDTOOut
    {
    }
}
