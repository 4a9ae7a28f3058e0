/*
 * Returns a loyalty token paired with a URL.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.Loyalty
{
    public class LoyaltyTokenDTOOut
    {
        public string Token { get; set; }
        public string Url { get; set; }
    }
}
