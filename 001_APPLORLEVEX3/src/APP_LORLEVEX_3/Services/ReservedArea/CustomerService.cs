using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP.Customers;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Dati del cliente (ICustomerService del server): consensi privacy.
/// </summary>
public class CustomerService : ReservedAreaService
{
    public Task<ResponseDTOOut<CustomerPrivacyStatusDTOOut>> GetCustomerPrivacyStatusAsync() =>
        Get<CustomerPrivacyStatusDTOOut>("privacy");

    public Task<ResponseDTOOut<bool>> UpdatePrivacyAsync(bool marketingPrivacy, bool thirdPartyMarketingPrivacy, bool profilingPrivacy) =>
        Post<bool>("privacy", new CustomerPrivacyStatusDTOOut
        {
            MarketingPrivacy = marketingPrivacy,
            ThirdPartyMarketingPrivacy = thirdPartyMarketingPrivacy,
            ProfilingPrivacy = profilingPrivacy
        });
}
