using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP.Customers;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Profilo del cliente sull'area riservata (ICustomerService): dati anagrafici, foto, cellulare e password.
/// </summary>
public class CustomerService : ReservedAreaService
{
    public Task<ResponseDTOOut<CustomerProfileDTOOut>> GetCustomerInfoAsync() => Get<CustomerProfileDTOOut>("customer/profile");

    public Task<ResponseDTOOut<string>> GetProfilePictureBase64FileStringAsync() => Get<string>("customer/profile/picture");

    public Task<ResponseDTOOut<bool>> UpdateProfilePictureAsync(string immagineBase64) => Put<bool>("customer/profile/picture", immagineBase64);

    public Task<ResponseDTOOut<bool>> DeleteProfilePictureAsync() => Delete<bool>("customer/profile/picture");

    public Task<ResponseDTOOut<bool>> UpdateMobilePhoneAsync(string newNumber) => Put<bool>("customer/profile/mobile", newNumber);

    public Task<ResponseDTOOut<bool>> UpdatePasswordAsync(string newPassword) => Put<bool>("customer/profile/password", newPassword);
}
