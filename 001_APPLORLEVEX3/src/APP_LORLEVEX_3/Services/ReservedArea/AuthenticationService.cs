using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ReservedArea.Authentication;
using galneRix.Com.Models.DTO.ReservedArea.CWH;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Accesso all'area riservata: login con email e password o con i social, registrazione di un nuovo utente,
/// richiesta e reimpostazione della password.
/// </summary>
public class AuthenticationService : ReservedAreaService
{
    public Task<ResponseDTOOut<SocialAuthenticationDTOOut>> LoginAsync(string email, string password) =>
        Post<SocialAuthenticationDTOOut>("auth/login", new LoginProceedDTOIn { Email = email, Password = password });

    /// <summary>Completa un login social: il token della risposta del social è quello salvato sul dispositivo.</summary>
    public Task<ResponseDTOOut<SocialAuthenticationDTOOut>> SocialLoginAsync(SocialAuthenticationDTOOut socialAuthentication) =>
        Post<SocialAuthenticationDTOOut>("auth/social", socialAuthentication);

    public Task<ResponseDTOOut<SocialAuthenticationDTOOut>> AppleLoginAsync(string email, string appleId) =>
        Post<SocialAuthenticationDTOOut>("auth/apple", new SocialAuthenticationDTOOut { Email = email, SocialClientId = appleId, AuthWithSocial = true });

    public Task<ResponseDTOOut<bool>> RegisterAsync(ReservedAreaUserDTOOut user) =>
        Post<bool>("auth/register", user);

    public Task<ResponseDTOOut<bool>> RequestPasswordResetAsync(string email) =>
        Post<bool>("auth/password-reset/request", new LoginProceedDTOIn { Email = email });

    public Task<ResponseDTOOut<bool>> ResetPasswordAsync(string email, string newPassword) =>
        Post<bool>("auth/password-reset", new LoginProceedDTOIn { Email = email, Password = newPassword });
}
