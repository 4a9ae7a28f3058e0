/*
 * Holds the signed-in user's session state (username, formatted full name, last login time, supply
 * list) and drives login, logout and navigation to the login page. A login first runs the logout
 * reset, then writes the username, name, tokens and URLs to LocalStorage and seeds default widget
 * entries for that user. An offline login reloads only the username and name from LocalStorage.
 * Logout clears the in-memory fields, flags several page view models as not initialized and
 * deletes stored keys. On resume, a pending social-login flag is consumed once; otherwise, if the
 * login page is showing, the shell's login check runs.
 */
using System.Threading.Tasks;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services;
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Maui.Views;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;

namespace APP_LORLEVEX_3;

public partial class App : Application
{
    private string? username;

    /// <summary>
    /// Assigned once in the constructor from the injected provider; LogoutEffettuato resolves the
    /// page view models through it.
    /// </summary>
    public static System.IServiceProvider Services { get; private set; }
    public DateTime DataUltimoLogin { get; private set; }
    public string Username
    {
        get { return username; }
        set
        {
            username = value;
            // Empty values, such as the one logout assigns, do not call SetUserId, so AppCenter
            // keeps the last non-empty id.
            if (!string.IsNullOrEmpty(value))
            {
                Microsoft.AppCenter.AppCenter.SetUserId(value);
            }
        }
    }
    public string NomeCompleto { get; private set; }
    public bool IsSocialLogin { get; set; } = false;
    public List<Fornitura> Forniture { get; set; }

    public App(System.IServiceProvider svc)
    {
        InitializeComponent();

        // On the first launch ever, all stored entries are wiped before any login code reads them.
        if(VersionTracking.IsFirstLaunchEver)
        {
            LocalStorage.DeleteAll();
        }

        APP_LORLEVEX_3.App.Current!.UserAppTheme = AppTheme.Light;
        this.CustomizeEntry();

        MainPage = new AppShell();

        // Services and Forniture are assigned only after the shell has been created.
        Services = svc;
        Forniture = new();
    }

    private void CustomizeEntry()
    {
        EntryHandler.Mapper.AppendToMapping("CustomEntry", (handler, view) =>
        {
            // A mapping appended to the Entry handler mapper applies to every Entry, so all of
            // them lose their native background.
            handler.PlatformView.Background = null;
        });
    }

    public async Task LoginEffettuato(string username, string nomeCompleto, DateTime dataOraLogin, bool forniturePresenti, string token, string refreshToken, string urlAreaRiservata, string urlOfferteSito)
    {
        // The reset runs before the new values are set, so no field or stored key from a previous
        // user survives. It relies on Forniture, which the constructor initializes.
        LogoutEffettuato();

        NomeCompleto = string.Empty;
        Username = username;
        try
        {
            // Title-cases each space-separated word, e.g. "MARIO ROSSI" becomes "Mario Rossi". Two
            // adjacent spaces give an empty word, where Substring(1) throws. A null name also
            // throws. Either way the catch below takes over.
            nomeCompleto.Split(" ").ToList().ForEach(x => NomeCompleto += $"{char.ToUpper(x.FirstOrDefault())}{x.Substring(1).ToLower()} ");
            NomeCompleto = NomeCompleto.Trim();
        }
        catch
        {
            // The fallback uses the raw input, or the username when the name is empty, e.g. "a  b"
            // is stored unchanged.
            NomeCompleto = string.IsNullOrEmpty(nomeCompleto) ? username : nomeCompleto;
        }

        DataUltimoLogin = dataOraLogin;

        // dataOraLogin is not stored, which is why an offline login sets the time itself.
        await LocalStorage.Set("KEY_SECSTORAGE_USERNAME", username);
        await LocalStorage.Set("KEY_SECSTORAGE_NOMECOMPLETO_UTENTE", NomeCompleto);
        await LocalStorage.Set("KEY_SECSTORAGE_FORNITURE_PRESENTI", forniturePresenti.ToString());
        await LocalStorage.Set("token", token);
        await LocalStorage.Set("refresh_token", refreshToken);
        await LocalStorage.Set("KEY_SECSTORAGE_URL_AREA_RISERVATA", urlAreaRiservata);
        await LocalStorage.Set("KEY_SECSTORAGE_URL_OFFERTE_SITO", urlOfferteSito);

        await InitWidget(username);
    }

    public async Task LoginOfflineEffettuato()
    {
        // Restores only what LoginEffettuato stored; the login time becomes the current UTC time.
        this.Username = await LocalStorage.Get("KEY_SECSTORAGE_USERNAME");
        this.NomeCompleto = await LocalStorage.Get("KEY_SECSTORAGE_NOMECOMPLETO_UTENTE");
        this.DataUltimoLogin = DateTime.UtcNow;
    }

    void LogoutEffettuato()
    {
        // Reset Model data
        Username = string.Empty;
        NomeCompleto = string.Empty;
        // The list is emptied in place, so the same instance is kept.
        Forniture.Clear();

        // Reset last page data
        App.Services.GetService<LoginPageViewModel>().inizializzato = false;
        App.Services.GetService<ProfiloPageViewModel>().inizializzato = false;
        App.Services.GetService<DashboardForniturePageViewModel>().inizializzato = false;
        App.Services.GetService<DashboardNoForniturePageViewModel>().inizializzato = false;
        App.Services.GetService<NegoziPageViewModel>().inizializzato = false;
        App.Services.GetService<ServizioClientiPageViewModel>().inizializzato = false;
        App.Services.GetService<ProfiloModificaFotoPageViewModel>().inizializzato = false;
        App.Services.GetService<SupportoPageViewModel>().inizializzato = false;

        // These deletes are not awaited. KEY_SECSTORAGE_WIDGET is not deleted, so widget settings
        // for every user survive logout.
        LocalStorage.Delete("KEY_SECSTORAGE_USERNAME");
        LocalStorage.Delete("KEY_SECSTORAGE_NOMECOMPLETO_UTENTE");
        LocalStorage.Delete("KEY_SECSTORAGE_FORNITURE_PRESENTI");
        LocalStorage.Delete("token");
        LocalStorage.Delete("refresh_token");
        LocalStorage.Delete("KEY_SECSTORAGE_ISPAGAMENTO_ABILITATO");
        LocalStorage.Delete("KEY_SECSTORAGE_VERSIONE_COMUNICAZIONE");
        LocalStorage.Delete("KEY_SECSTORAGE_URL_AREA_RISERVATA");
        LocalStorage.Delete("KEY_SECSTORAGE_URL_OFFERTE_SITO");
        LocalStorage.Delete("KEY_SECSTORAGE_NOTIFICATIONS_TAGS");
    }

    public async Task GoToLogin(bool esegui_logout = true)
    {
        if (esegui_logout)
            LogoutEffettuato();

        // Navigates only when the login page is not already current. The absolute "//" route
        // replaces the Shell navigation stack.
        if (Shell.Current.CurrentPage == null || !Shell.Current.CurrentPage.GetType().Equals(typeof(Views.LoginPage)))
            await Shell.Current.GoToAsync($"//{nameof(Views.LoginPage)}");
    }

    public async Task InitWidget(string username)
    {
        // One JSON list holds the widget entries of all users, each tagged with its UserName.
        var widgetsString = await LocalStorage.Get("KEY_SECSTORAGE_WIDGET");
        var widgetsObject = !string.IsNullOrWhiteSpace(widgetsString)
            ? JsonConvert.DeserializeObject<List<Widget>>(widgetsString)
            : new List<Widget>();

        // Seeds only when the user has no entries, so a returning user's saved Attivo choices are
        // kept.
        if (widgetsObject.Count(x => x.UserName == username) == 0)
        {
            var widgetListPerUser = new List<Widget>()
            {
                new Widget
                {
                    UserName = username,
                    Tipologia = "Consumi",
                    Attivo = true
                },
                new Widget
                {
                    UserName = username,
                    Tipologia = "Autolettura",
                    Attivo = true
                },
                new Widget
                {
                    UserName = username,
                    Tipologia = "Fornitura",
                    Attivo = true
                },
                new Widget
                {
                    UserName = username,
                    Tipologia = "Bollette",
                    Attivo = true
                },
                new Widget
                {
                    UserName = username,
                    Tipologia = "Servizi",
                    Attivo = true
                },
                new Widget
                {
                    UserName = username,
                    Tipologia = "Prodotti",
                    Attivo = true
                },
                new Widget
                {
                    UserName = username,
                    Tipologia = "Banner",
                    Attivo = true
                },
            };

            // Appending keeps other users' entries in the rewritten list.
            widgetsObject.AddRange(widgetListPerUser);

            await LocalStorage.Set("KEY_SECSTORAGE_WIDGET", JsonConvert.SerializeObject(widgetsObject));
        }
    }

    protected override async void OnResume()
    {
        base.OnResume();

        // The flag suppresses exactly one resume, then resets itself.
        if (IsSocialLogin)
        {
            IsSocialLogin = false;
            return;
        }

        // The shell's login check runs only while the login page is current.
        if (Shell.Current.CurrentPage != null && Shell.Current.CurrentPage.GetType().Equals(typeof(Views.LoginPage)))
            await (this.MainPage as AppShell)!.CheckUserLogin();
    }
}
