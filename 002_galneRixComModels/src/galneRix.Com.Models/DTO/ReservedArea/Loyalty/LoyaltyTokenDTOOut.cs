namespace galneRix.Com.Models.DTO.ReservedArea.Loyalty
{
    public class LoyaltyTokenDTOOut
    {
    }
}
