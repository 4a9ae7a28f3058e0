/*
 * Signs the user in with credentials or with Apple and then routes them onward. The credential
 * login and the social paths both end in LoginCompletato, which reports a failed response or hands
 * the session data to the App before choosing the next page. An Apple sign-in goes through
 * SocialLoginCompleted, which sends unregistered users to registration with the email prefilled. A
 * registered user's social tokens are stored first, and then the social login call is made.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ReservedArea.Authentication;

namespace APP_LORLEVEX_3.ViewModels;

public partial class LoginPageViewModel : BaseViewModel
{
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanExecuteLogin))]
    private string username;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanExecuteLogin))]
    private string password;

    /// <summary>
    /// Set from outside this class; nothing here computes it.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanExecuteLogin))]
    private bool isUsernameValid;

    [ObservableProperty]
    private bool loginSocialVisible = true;

    /// <summary>
    /// For example, a valid username with an empty or null password gives false.
    /// </summary>
    public bool CanExecuteLogin => IsUsernameValid && !string.IsNullOrEmpty(Password);

    public async Task Login()
    {
        // Only the username is trimmed, because spaces inside or around a password may be real
        // characters. A null username is passed on as null.
        var risposta = await new AuthenticationService().LoginAsync(Username?.Trim(), Password);
        await LoginCompletato(risposta);
    }

    public Task NavigateToRegisterPage()
    {
        // Relative routes, so these pages are pushed on top of the login page.
        return Shell.Current.GoToAsync("RegistrationPage");
    }

    public Task NavigateToPasswordDimenticataPage()
    {
        return Shell.Current.GoToAsync("PasswordDimenticataPage");
    }

    public async Task SocialLoginApple(string email, string appleId)
    {
        var risposta = await new AuthenticationService().AppleLoginAsync(email, appleId);
        // A failed Apple call stops here with the standard error and never reaches
        // SocialLoginCompleted.
        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        await SocialLoginCompleted(risposta.Data, "apple", appleId);
    }

    /// <summary>
    /// Utente registrato: la sessione del social diventa quella dell'app, come al login.
    /// Utente non registrato: alla registrazione, con l'email del social non modificabile.
    /// </summary>
    public async Task SocialLoginCompleted(SocialAuthenticationDTOOut socialAuthentication, string socialNetworkName, string socialClientId)
    {
        if (!socialAuthentication.IsRegistered)
        {
            // The social email travels under the "email" key, and no tokens are stored for an
            // unregistered user.
            await Shell.Current.GoToAsync("RegistrationPage", new Dictionary<string, object> { { "email", socialAuthentication.Email } });
            return;
        }

        // Both tokens are in storage before SocialLoginAsync is called.
        await LocalStorage.Set("token", socialAuthentication.Token);
        await LocalStorage.Set("refresh_token", socialAuthentication.RefreshToken);

        await LoginCompletato(await new AuthenticationService().SocialLoginAsync(socialAuthentication));
    }

    /// <summary>
    /// Salva la sessione e va avanti: alla scelta dell'accesso biometrico se non è mai stata fatta,
    /// all'associazione di una fornitura per un utente non attivo, altrimenti alla dashboard.
    /// </summary>
    private async Task LoginCompletato(ResponseDTOOut<SocialAuthenticationDTOOut> risposta)
    {
        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        var dati = risposta.Data;
        // The session start time is the local time of the device.
        await ((App)Application.Current).LoginEffettuato(dati.Email, dati.CompleteName, DateTime.Now, dati.HasSupplies,
            dati.Token, dati.RefreshToken, dati.ReservedAreaUrl, dati.OffersUrl);

        // A missing or empty flag means the biometric choice was never made. That page takes
        // precedence even for inactive users and receives ActiveUser so it can carry on from
        // there.
        if (string.IsNullOrEmpty(await LocalStorage.Get("KEY_SECSTORAGE_IS_BIOMETRIA_EFFETTUATA")))
        {
            await Shell.Current.GoToAsync("BiometricPage", new Dictionary<string, object>
            {
                { "activeUser", dati.ActiveUser },
                { "paginaPodPdrVisualizzata", false }
            });
        }
        else if (!dati.ActiveUser)
        {
            // An absolute route that places PodPdrPage over LoginPage instead of leaving the user
            // in the dashboards.
            await Shell.Current.GoToAsync("//LoginPage/PodPdrPage");
        }
        else
        {
            ((AppShell)Shell.Current).SetDashboard(dati.HasSupplies);
            // The route matches the dashboard just set on the shell: one with supplies, one
            // without.
            await Shell.Current.GoToAsync($"//{(dati.HasSupplies ? "DashboardForniturePage" : "DashboardNoForniturePage")}");
        }
    }
}
