using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ReservedArea.Loyalty;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Club fedeltà (ILoyaltyService): il token del cliente e il link che apre il club.
/// </summary>
public class LoyaltyService : ReservedAreaService
{
    public Task<ResponseDTOOut<LoyaltyTokenDTOOut>> GenerateLoyaltyTokenAsync() => Post<LoyaltyTokenDTOOut>("loyalty/token");
}
