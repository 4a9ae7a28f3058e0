using APP_LORLEVEX_3.Helpers;
using ReservedAreaApi;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace APP_LORLEVEX_3.Tests;

/// <summary>
/// Avvia l'app come fa il telefono: MainApplication.OnCreate (MauiProgram.CreateMauiApp, App creata dal
/// service provider), poi la comparsa di AppShell, e aspetta che navigazione e inizializzazione delle pagine
/// siano finite. L'archivio del dispositivo di questa esecuzione dei test sta in una cartella temporanea,
/// fissata al caricamento dei test, prima di ogni uso, su un dispositivo dove l'app è già stata aperta (il primo avvio svuoterebbe
/// l'archivio).
/// </summary>
public static class AvvioApp
{
    /// <summary>
    /// Runs when the test assembly loads, before any test touches the device storage.
    /// </summary>
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void PreparaDispositivo()
    {
        // A new folder for each run, so no two runs ever share stored data.
        var cartella = Path.Combine(Path.GetTempPath(), "APP_LORLEVEX_3.Tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(cartella);
        // The folder and everything in it go when the test process ends.
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => Directory.Delete(cartella, true);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", cartella);
        Environment.SetEnvironmentVariable("HOME", cartella);

        // Comes after the variables so the launch is recorded in this run's folder, which makes
        // later starts behave as on a device where the app has already been opened.
        VersionTracking.Track();
    }

    /// <summary>
    /// Archivio del dispositivo vuoto, nella cartella di questa esecuzione dei test.
    /// </summary>
    public static void SvuotaArchivio()
    {
        LocalStorage.DeleteAll();
    }

    /// <summary>
    /// Avvia l'app e restituisce la sua Shell, a navigazione finita.
    /// </summary>
    public static async Task<AppShell> Avvia()
    {
        // The application is built with a null handle that it does not own, and OnCreate is called
        // directly in place of the system.
        var main = new MainApplication(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
        main.OnCreate();

        // The cast throws if OnCreate left a main page other than AppShell.
        var shell = (AppShell)Application.Current.MainPage;
        shell.SendAppearing();
        // Waits for the startup navigation and page initialisation, so callers can read the
        // current page right away.
        await MainThread.WaitForIdleAsync();

        return shell;
    }

    /// <summary>
    /// Avvia il server dell'area riservata su una porta libera di 127.0.0.1 e vi punta l'app.
    /// </summary>
    public static async Task<ReservedAreaServer> AvviaServer()
    {
        // Port 0 picks a free port, so BaseAddress carries the port actually bound.
        var server = await ReservedAreaServer.StartAsync("http://127.0.0.1:0");
        // The app finds the server through this variable; BolletteTests sets it before starting
        // the app.
        Environment.SetEnvironmentVariable("LORLEVEX_API_URL", server.BaseAddress);
        return server;
    }

    /// <summary>
    /// Archivio del dispositivo di un cliente che rientra nell'app: i token emessi dal server e i dati salvati
    /// al login (senza accesso biometrico).
    /// </summary>
    public static async Task SalvaSessione(ReservedAreaServer server, string codiceCliente)
    {
        // Emptied first, so no key from an earlier test survives next to these.
        SvuotaArchivio();
        var cliente = server.Store.FindCustomer(codiceCliente);
        var (token, refreshToken) = server.Store.IssueTokens(cliente);
        await LocalStorage.Set("token", token);
        await LocalStorage.Set("refresh_token", refreshToken);
        await LocalStorage.Set("KEY_SECSTORAGE_USERNAME", cliente.Email);
        await LocalStorage.Set("KEY_SECSTORAGE_NOMECOMPLETO_UTENTE", cliente.CompleteName);
        await LocalStorage.Set("KEY_SECSTORAGE_FORNITURE_PRESENTI", server.Store.SuppliesOf(cliente).Any().ToString());
        await LocalStorage.Set("KEY_SECSTORAGE_IS_BIOMETRIA_EFFETTUATA", "false");
    }
}
