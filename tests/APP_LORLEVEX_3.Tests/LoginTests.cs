/*
 * End-to-end tests of sign-in, social sign-in, registration, password reset, biometric choice,
 * saved session and logout, driven by starting the app and touching controls as a user would. Each
 * test begins with emptied device storage and a freshly started reserved-area server, whose store
 * is used both to prepare customers and tokens and to check the result. The helpers at the bottom
 * find controls by name, label text or icon, then type into entries or tap them. After each tap
 * they wait for the main thread to go idle, so navigation has finished before the assertions read
 * Shell.Current.CurrentPage. Static fakes for the web authenticator, fingerprint status and alerts
 * are reset after every test because later tests share them.
 */
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.ViewModels;
using APP_LORLEVEX_3.Views;
using Microsoft.Maui;
using Microsoft.Maui.Authentication;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using ReservedAreaApi;

namespace APP_LORLEVEX_3.Tests;

/// <summary>
/// Login, login social, registrazione, password dimenticata, accesso biometrico, sessione salvata e logout,
/// dall'avvio dell'app contro il server dell'area riservata.
/// </summary>
public class LoginTests : IAsyncLifetime
{
    /// <summary>
    /// Server started anew for each test; its Store holds the customers, issues tokens and maps a
    /// stored token back to its customer.
    /// </summary>
    private ReservedAreaServer server;

    public async Task InitializeAsync()
    {
        // Storage is emptied before the server starts, so no token, biometric choice or reset
        // email from a previous test steers where the app opens.
        AvvioApp.SvuotaArchivio();
        server = await AvvioApp.AvviaServer();
    }

    public async Task DisposeAsync()
    {
        // Answer, Status and Alerts are static and shared across tests, so they are put back here,
        // whether the test passed or failed.
        WebAuthenticator.Answer = null;
        CrossFingerprint.Status = FingerprintAuthenticationResultStatus.NotAvailable;
        Page.Alerts.Clear();
        await server.DisposeAsync();
    }

    [Fact]
    public async Task Login_salva_la_sessione_e_chiede_la_scelta_biometrica()
    {
        var login = await ApriLogin();

        await Accedi(login, "mario.rossi@example.com", "Password1!");

        Assert.IsType<BiometricPage>(Shell.Current.CurrentPage);
        // The saved token is resolved by the server store, which shows that it belongs to customer
        // C001 and not only that some token was saved.
        Assert.Equal("C001", server.Store.CustomerOf(await LocalStorage.Get("token")).Code);
        Assert.Equal("True", await LocalStorage.Get("KEY_SECSTORAGE_FORNITURE_PRESENTI"));
        Assert.False(string.IsNullOrEmpty(await LocalStorage.Get("KEY_SECSTORAGE_URL_AREA_RISERVATA")));
        Assert.Equal("Mario Rossi", ((App)Application.Current).NomeCompleto);
        // Il telefono conserva i dati della sessione cifrati.
        Assert.Equal("mario.rossi@example.com", await LocalStorage.Get("KEY_SECSTORAGE_USERNAME"));
        // Reading the same key straight from SecureStorage skips the decryption that
        // LocalStorage.Get applies, so the raw value must not contain the email in clear.
        Assert.DoesNotContain("mario.rossi", await SecureStorage.Default.GetAsync("KEY_SECSTORAGE_USERNAME"));
        // La chiave nasce su ogni installazione: un valore cifrato copiato in un'altra non si legge.
        var cifrato = await SecureStorage.Default.GetAsync("KEY_SECSTORAGE_USERNAME");
        // The ciphertext is written back raw after DeleteAll, and the test expects Get to return
        // an empty string instead of the username.
        LocalStorage.DeleteAll();
        await SecureStorage.Default.SetAsync("KEY_SECSTORAGE_USERNAME", cifrato);
        Assert.Equal("", await LocalStorage.Get("KEY_SECSTORAGE_USERNAME"));
    }

    [Fact]
    public void Un_certificato_non_riconosciuto_e_accettato_solo_se_e_quello_impostato_del_server_di_sviluppo()
    {
        // Self-signed certificate, valid from yesterday to tomorrow, so the only problem reported
        // to the callback is the untrusted chain.
        using var rsa = RSA.Create(2048);
        using var certificato = new CertificateRequest("CN=devserver.example", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
            .CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
        var handler = (HttpClientHandler)new AndroidHttpsClientHandlerService().GetPlatformMessageHandler();
        using var richiesta = new HttpRequestMessage(HttpMethod.Get, "https://devserver.example/api/");
        // Calls the handler's validation callback as the HTTP stack would, passing
        // RemoteCertificateChainErrors and no chain.
        bool Accettato() => handler.ServerCertificateCustomValidationCallback(richiesta, certificato, null, SslPolicyErrors.RemoteCertificateChainErrors);

        Assert.False(Accettato());
        // ApiSettings.DevCertificateSha256 reads the variable on every access, so setting it here
        // takes effect at once; the hex SHA-256 of this very certificate is the only value that
        // makes it accepted.
        Environment.SetEnvironmentVariable("LORLEVEX_DEV_CERT_SHA256", certificato.GetCertHashString(HashAlgorithmName.SHA256));
        // The variable is cleared in finally so other tests never run with the certificate
        // accepted.
        try { Assert.True(Accettato()); }
        finally { Environment.SetEnvironmentVariable("LORLEVEX_DEV_CERT_SHA256", null); }
    }

    /// <summary>
    /// With biometrics already declined the biometric page is skipped: a customer with supplies
    /// lands on the dashboard, one without lands on the page that links a supply.
    /// </summary>
    [Theory]
    [InlineData("mario.rossi@example.com", "Password1!", typeof(DashboardForniturePage))]
    [InlineData("giulia.bianchi@example.com", "Password2!", typeof(PodPdrPage))]
    public async Task Login_con_biometria_gia_scelta_apre_la_dashboard_o_il_collegamento_di_una_fornitura(string email, string password, Type paginaAttesa)
    {
        await LocalStorage.Set("KEY_SECSTORAGE_IS_BIOMETRIA_EFFETTUATA", "false");
        var login = await ApriLogin();

        await Accedi(login, email, password);

        Assert.IsType(paginaAttesa, Shell.Current.CurrentPage);
    }

    [Fact]
    public async Task Password_errata_mostra_l_errore_e_resta_sul_login()
    {
        var login = await ApriLogin();

        await Accedi(login, "mario.rossi@example.com", "Sbagliata1!");

        Assert.Same(login, Shell.Current.CurrentPage);
        Assert.True(((LoginPageViewModel)login.BindingContext).ModalData.ShowModal);
        // LocalStorage.Get returns an empty string for a key that was never set, so an empty token
        // means no session was saved.
        Assert.Equal("", await LocalStorage.Get("token"));
    }

    [Fact]
    public async Task Email_non_valida_non_permette_il_login()
    {
        var login = await ApriLogin();
        var vm = (LoginPageViewModel)login.BindingContext;
        Scrivi(login, "emailEntry", "mario.rossi@example.com");
        Scrivi(login, "PasswordEntry", "Password1!");
        Assert.True(vm.CanExecuteLogin);

        // An address without a top-level domain turns CanExecuteLogin off, so the tap sends
        // nothing and no error modal appears.
        Scrivi(login, "emailEntry", "mario.rossi@example");
        await Tocca(login.FindByName<Border>("LoginButton"));

        Assert.False(vm.CanExecuteLogin);
        Assert.False(vm.ModalData.ShowModal);
        Assert.Same(login, Shell.Current.CurrentPage);
        Assert.Equal("", await LocalStorage.Get("token"));
    }

    [Fact]
    public async Task Login_social_di_un_utente_registrato_apre_la_dashboard()
    {
        await LocalStorage.Set("KEY_SECSTORAGE_IS_BIOMETRIA_EFFETTUATA", "false");
        var login = await ApriLogin();
        // The fake authenticator will return real tokens for C001, as the server does for a
        // customer who is already registered.
        RispostaSocial(server.Store.IssueTokens(server.Store.FindCustomer("C001")), true, "mario.rossi@example.com");

        await Tocca(PulsanteSocial(login, "icona_social_google"));

        Assert.IsType<DashboardForniturePage>(Shell.Current.CurrentPage);
        // The social sign-in request goes to the test server's own base address.
        Assert.StartsWith(server.BaseAddress, WebAuthenticator.Requests.Last().Url.ToString());
        Assert.Equal("mario.rossi@example.com", ((App)Application.Current).Username);
    }

    [Fact]
    public async Task Login_social_con_token_scaduto_lo_rinnova_e_completa_il_login()
    {
        await LocalStorage.Set("KEY_SECSTORAGE_IS_BIOMETRIA_EFFETTUATA", "false");
        var login = await ApriLogin();
        RispostaSocial(server.Store.IssueTokens(server.Store.FindCustomer("C001")), true, "mario.rossi@example.com");
        // Tokens are expired after they are issued, so the app gets a token the server now rejects
        // and must renew it with the refresh token before it can reach the dashboard.
        server.Store.ExpireTokens();

        await Tocca(PulsanteSocial(login, "icona_social_facebook"));

        Assert.IsType<DashboardForniturePage>(Shell.Current.CurrentPage);
        // The token saved after the renewal still belongs to C001.
        Assert.Equal("C001", server.Store.CustomerOf(await LocalStorage.Get("token")).Code);
    }

    [Fact]
    public async Task Login_social_di_un_utente_non_registrato_apre_la_registrazione_con_la_sua_email()
    {
        var login = await ApriLogin();
        // Without tokens, RispostaSocial sends the text "null" for both, with isRegistered and
        // activeUser false.
        RispostaSocial((null, null), false, "nuovo.utente@example.com");

        await Tocca(PulsanteSocial(login, "icona_social_google"));

        var registrazione = Assert.IsType<RegistrationPage>(Shell.Current.CurrentPage);
        var vm = (RegistrationPageViewModel)registrazione.BindingContext;
        Assert.Equal("nuovo.utente@example.com", vm.Email);
        Assert.True(vm.LoggedInFromSocial);
        // The email that comes from the social account is shown but can't be edited.
        Assert.True(registrazione.FindByName<Element>("step1").FindByName<EntryWithBorderAndValidation>("entryEmail").ReadOnly);
    }

    [Fact]
    public async Task Registrazione_salva_il_nuovo_cliente_che_poi_accede_con_le_sue_credenziali()
    {
        await LocalStorage.Set("KEY_SECSTORAGE_IS_BIOMETRIA_EFFETTUATA", "false");
        var login = await ApriLogin();
        // IscrivitiButton is a plain Button, so Tocca fires Clicked on it instead of a tap
        // gesture.
        await Tocca(login.FindByName<Button>("IscrivitiButton"));
        var pagina = Assert.IsType<RegistrationPage>(Shell.Current.CurrentPage);

        // Matching confirmation here, so step 1 is valid and the first Avanti goes on to step 2.
        await CompilaPasso1(pagina, "Password3!");
        await Tocca(pagina.FindByName<Border>("AvantiButton"));
        var passo2 = pagina.FindByName<Element>("step2");
        Scrivi(passo2, "entryNome", "Luca");
        Scrivi(passo2, "entryCognome", "Verdi");
        Scrivi(passo2, "entryCellulare", "3331234567");
        Scrivi(passo2, "entryConfermaCellulare", "3331234567");
        await Tocca(pagina.FindByName<Border>("AvantiButton"));
        // The switch in step 3 is turned on before the last Avanti submits the registration.
        pagina.FindByName<Element>("step3").FindByName<Switch>("switchPerLarghezza").IsToggled = true;
        await Tocca(pagina.FindByName<Border>("AvantiButton"));

        // After submitting, the app goes back to the login page and shows the modal.
        Assert.Same(login, Shell.Current.CurrentPage);
        Assert.True(((LoginPageViewModel)login.BindingContext).ModalData.ShowModal);
        var cliente = server.Store.FindCustomerByEmail("luca.verdi@example.com");
        // The store keeps the full name in capitals and the new customer not yet active.
        Assert.Equal(("RSSMRA80A01H501U", "LUCA VERDI", "3331234567", false), (cliente.TaxCode, cliente.CompleteName, cliente.MobilePhone, cliente.ActiveUser));

        await Accedi(login, "luca.verdi@example.com", "Password3!");

        // The new customer has no supplies and biometrics was preset to declined, so login opens
        // the supply-linking page.
        Assert.IsType<PodPdrPage>(Shell.Current.CurrentPage);
        Assert.Same(cliente, server.Store.CustomerOf(await LocalStorage.Get("token")));
    }

    [Fact]
    public async Task Registrazione_con_conferma_password_diversa_non_va_avanti()
    {
        var login = await ApriLogin();
        await Tocca(login.FindByName<Button>("IscrivitiButton"));
        var pagina = (RegistrationPage)Shell.Current.CurrentPage;

        // The confirmation "Password4!" differs from "Password3!" written by CompilaPasso1, so
        // validation fails and the wizard stays on step 1.
        await CompilaPasso1(pagina, "Password4!");
        await Tocca(pagina.FindByName<Border>("AvantiButton"));

        var vm = (RegistrationPageViewModel)pagina.BindingContext;
        Assert.False(vm.IsConfermaPasswordValid);
        Assert.Equal(1, vm.Step);
    }

    [Fact]
    public async Task Password_dimenticata_e_reimpostata_al_rientro_cambia_le_credenziali()
    {
        var login = await ApriLogin();
        await Tocca(Etichetta(login, "Password dimenticata"));
        var richiesta = Assert.IsType<PasswordDimenticataPage>(Shell.Current.CurrentPage);
        Scrivi(richiesta, "emailEntry", "mario.rossi@example.com");
        await Tocca(richiesta.FindByName<Border>("InviaButton"));

        Assert.Same(login, Shell.Current.CurrentPage);
        // The reset email is kept on the device; on the next start it makes the app open the reset
        // page instead of the login page.
        Assert.Equal("mario.rossi@example.com", await LocalStorage.Get("email_resetpassword"));
        Assert.True(server.Store.FindCustomer("C001").PasswordResetRequested);

        // Restart of the app, as when returning from the reset link.
        await AvvioApp.Avvia();
        var reimposta = Assert.IsType<ReimpostaPasswordPage>(Shell.Current.CurrentPage);
        Scrivi(reimposta, "entryPassword", "Nuova5678?");
        Scrivi(reimposta, "entryConfermaPassword", "Nuova5678?");
        await Tocca(reimposta.FindByName<Border>("SalvaButton"));

        login = Assert.IsType<LoginPage>(Shell.Current.CurrentPage);
        // Once the new password is saved the key is cleared, so later starts open the login page
        // again.
        Assert.Equal("", await LocalStorage.Get("email_resetpassword"));
        // The old password is refused, which keeps the user on the login page; the new one is
        // accepted and leads to the biometric choice.
        await Accedi(login, "mario.rossi@example.com", "Password1!");
        Assert.Same(login, Shell.Current.CurrentPage);
        await Accedi(login, "mario.rossi@example.com", "Nuova5678?");
        Assert.IsType<BiometricPage>(Shell.Current.CurrentPage);
    }

    [Fact]
    public async Task Biometria_attivata_con_successo_e_salvata_e_apre_la_dashboard()
    {
        var biometrica = await ApriSceltaBiometrica();
        // The fake fingerprint plugin will report success on the next authentication request.
        CrossFingerprint.Status = FingerprintAuthenticationResultStatus.Succeeded;

        await Tocca(biometrica.FindByName<Border>("AttivaButton"));

        Assert.Equal("true", await LocalStorage.Get("KEY_SECSTORAGE_IS_BIOMETRIA_EFFETTUATA"));
        Assert.IsType<DashboardForniturePage>(Shell.Current.CurrentPage);
    }

    [Fact]
    public async Task Biometria_non_riuscita_avvisa_e_non_adesso_salva_il_rifiuto()
    {
        var biometrica = await ApriSceltaBiometrica();

        // Status is not set to Succeeded here, so activation fails and an alert is recorded.
        await Tocca(biometrica.FindByName<Border>("AttivaButton"));

        // Page.Alerts records each alert shown as text; the expected entry begins with ": "
        // followed by the message.
        Assert.Contains(": L'autenticazione non è andata a buon fine", Page.Alerts);
        Assert.Same(biometrica, Shell.Current.CurrentPage);

        await Tocca(Etichetta(biometrica, "Non adesso"));

        // "Non adesso" saves the refusal as "false", so later logins skip the biometric page.
        Assert.Equal("false", await LocalStorage.Get("KEY_SECSTORAGE_IS_BIOMETRIA_EFFETTUATA"));
        Assert.IsType<DashboardForniturePage>(Shell.Current.CurrentPage);
    }

    [Fact]
    public async Task Senza_forniture_non_adesso_non_apre_la_dashboard_delle_forniture()
    {
        await Accedi(await ApriLogin(), "giulia.bianchi@example.com", "Password2!");
        var biometrica = Assert.IsType<BiometricPage>(Shell.Current.CurrentPage);

        await Tocca(Etichetta(biometrica, "Non adesso"));

        // Collegata la sua prima fornitura, la cliente arriva alla dashboard delle forniture.
        var riquadro = Assert.IsType<PodPdrPage>(Shell.Current.CurrentPage).GetVisualTreeDescendants().OfType<FramePODPDR>().Single();
        // Typing a supply code in the single FramePODPDR and tapping its button links the supply.
        riquadro.FindByName<Entry>("entryPODPDR").Text = "IT001E87654321";
        await Tocca(riquadro.FindByName<Button>("buttonVediForniture"));
        Assert.IsType<DashboardForniturePage>(Shell.Current.CurrentPage);
    }

    [Theory]
    [InlineData(FingerprintAuthenticationResultStatus.Succeeded, typeof(DashboardForniturePage))]
    [InlineData(FingerprintAuthenticationResultStatus.Failed, typeof(LoginPage))]
    public async Task Avvio_con_sessione_e_biometria_attiva_chiede_l_impronta(FingerprintAuthenticationResultStatus esito, Type paginaAttesa)
    {
        // SalvaSessione stores a valid session for C001, as a previous login would.
        await AvvioApp.SalvaSessione(server, "C001");
        await LocalStorage.Set("KEY_SECSTORAGE_IS_BIOMETRIA_EFFETTUATA", "true");
        // The app asks for the fingerprint at startup: success opens the dashboard, failure falls
        // back to the login page.
        CrossFingerprint.Status = esito;

        await AvvioApp.Avvia();

        Assert.IsType(paginaAttesa, Shell.Current.CurrentPage);
    }

    [Fact]
    public async Task Rientro_nell_app_con_sessione_salvata_apre_la_dashboard()
    {
        await ApriLogin();
        // The session is saved only after the login page is open, so just the resume event can
        // move the app on.
        await AvvioApp.SalvaSessione(server, "C002");

        // SendResume simulates the app returning to the foreground; C002's session leads to the
        // dashboard for customers without supplies.
        Application.Current.SendResume();
        await MainThread.WaitForIdleAsync();

        Assert.IsType<DashboardNoForniturePage>(Shell.Current.CurrentPage);
    }

    [Fact]
    public async Task Logout_cancella_la_sessione_e_il_prossimo_avvio_mostra_il_login()
    {
        await AvvioApp.SalvaSessione(server, "C001");
        await AvvioApp.Avvia();

        // GoToLogin(true) is the logout path: it clears the stored token, so the next start finds
        // no session.
        await ((App)Application.Current).GoToLogin(true);
        await MainThread.WaitForIdleAsync();

        Assert.IsType<LoginPage>(Shell.Current.CurrentPage);
        Assert.Equal("", await LocalStorage.Get("token"));
        await AvvioApp.Avvia();
        Assert.IsType<LoginPage>(Shell.Current.CurrentPage);
    }

    private static async Task<LoginPage> ApriLogin()
    {
        // A fresh start with empty storage always opens the login page.
        await AvvioApp.Avvia();
        return Assert.IsType<LoginPage>(Shell.Current.CurrentPage);
    }

    private static async Task<BiometricPage> ApriSceltaBiometrica()
    {
        await Accedi(await ApriLogin(), "mario.rossi@example.com", "Password1!");
        return Assert.IsType<BiometricPage>(Shell.Current.CurrentPage);
    }

    private static async Task Accedi(LoginPage login, string email, string password)
    {
        Scrivi(login, "emailEntry", email);
        Scrivi(login, "PasswordEntry", password);
        await Tocca(login.FindByName<Border>("LoginButton"));
    }

    /// <summary>Passo 1 di un privato: email, password "Password3!" con la conferma data, codice fiscale.</summary>
    private static async Task CompilaPasso1(RegistrationPage pagina, string conferma)
    {
        await Tocca(pagina.FindByName<Button>("PrivatoButton"));
        var passo1 = pagina.FindByName<Element>("step1");
        Scrivi(passo1, "entryEmail", "luca.verdi@example.com");
        Scrivi(passo1, "entryPassword", "Password3!");
        Scrivi(passo1, "entryConfermaPassword", conferma);
        Scrivi(passo1, "entryCodFiscale", "RSSMRA80A01H501U");
    }

    /// <summary>La risposta del servizio di accesso social, come la restituisce il server dopo il login.</summary>
    private static void RispostaSocial((string Token, string RefreshToken) token, bool registrato, string email)
    {
        WebAuthenticator.Answer = new WebAuthenticatorResult(new Dictionary<string, string>
        {
            { "token", token.Token ?? "null" },
            { "refreshToken", token.RefreshToken ?? "null" },
            { "isRegistered", registrato.ToString() },
            { "email", email },
            { "authWithSocial", "true" },
            { "socialClientId", "id-social" },
            { "activeUser", registrato.ToString() },
            { "completeName", "null" }
        });
    }

    private static void Scrivi(Element radice, string nome, string testo)
    {
        var campo = radice.FindByName<EntryWithBorderAndValidation>(nome);
        // The custom control wraps exactly one Entry; setting its Text runs the same bindings and
        // validation as typing.
        campo.GetVisualTreeDescendants().OfType<Entry>().Single().Text = testo;
    }

    private static async Task Tocca(View vista)
    {
        // Buttons with no gesture recognizers get Clicked; any other view needs exactly one
        // TapGestureRecognizer, or Single throws.
        if (vista is Button pulsante && !vista.GestureRecognizers.Any())
            pulsante.SendClicked();
        else
            vista.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(vista);
        // Waits for queued main-thread work, such as async handlers and Shell navigation, so
        // CurrentPage is up to date.
        await MainThread.WaitForIdleAsync();
    }

    /// <summary>
    /// Single throws when no label or more than one label has this exact text, so a changed or
    /// repeated caption fails the test here.
    /// </summary>
    private static Label Etichetta(Page pagina, string testo) =>
        pagina.GetVisualTreeDescendants().OfType<Label>().Single(l => l.Text == testo);

    /// <summary>Il pulsante del social con l'icona data (icona_social_google, icona_social_facebook, ...).</summary>
    private static View PulsanteSocial(LoginPage login, string icona) =>
        login.GetVisualTreeDescendants().OfType<Border>()
            .Single(b => b.GetVisualTreeDescendants().OfType<Image>().Any(i => i.Source is FileImageSource f && f.File == icona));
}
