using galneRix.Com.Models.DTO.ReservedArea.Authentication;

namespace APP_LORLEVEX_3.ViewModels;

public partial class LoginPageViewModel : BaseViewModel
{
    public Task Login()
    {
        throw new NotImplementedException();
    }

    public Task NavigateToRegisterPage()
    {
        return Shell.Current.GoToAsync("RegistrationPage");
    }

    public Task NavigateToPasswordDimenticataPage()
    {
        return Shell.Current.GoToAsync("PasswordDimenticataPage");
    }

    public Task SocialLoginApple(string email, string appleId)
    {
        throw new NotImplementedException();
    }

    public Task SocialLoginCompleted(SocialAuthenticationDTOOut socialAuthentication, string socialNetworkName, string socialClientId)
    {
        throw new NotImplementedException();
    }
}
