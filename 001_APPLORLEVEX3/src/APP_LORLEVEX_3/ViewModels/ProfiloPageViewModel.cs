/*
 * Profile tab: loads the customer's data and picture, and offers commands that open the edit
 * pages, biometric access, the supplies, the loyalty club and logout. Data is loaded once.
 * ApplyQueryAttributes records the "ricarica" value that the edit pages send back after a save,
 * and Inizializza uses it to force a fresh load even when the page is already initialised, then
 * clears it.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Scheda Profilo: dati e foto del cliente dal server, vie verso le pagine di modifica, accesso biometrico,
/// forniture, club fedeltà e uscita. Il parametro "ricarica" (al ritorno da una modifica) ricarica i dati.
/// </summary>
public partial class ProfiloPageViewModel : BaseViewModel, IQueryAttributable
{
    private readonly CustomerService customerService = new();
    /// <summary>
    /// Set only from the navigation parameter and reset when it is used, so each request causes
    /// exactly one reload.
    /// </summary>
    private bool ricarica;

    public ProfiloPageViewModel()
    {
        ModificaFotoCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("ProfiloModificaFotoPage"));
        ModificaAnagraficaCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("ProfiloModificaAnagraficaPage"));
        ModificaCredenzialiCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("ProfiloModificaCredenzialiPage"));
        // Opens the biometric page with fromProfilo=true in the query string.
        BiometriaCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("BiometricPage?fromProfilo=true"));
        ElencoFornitureCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("ElencoForniturePage"));
        LoyaltyCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("LoyaltyPage"));
        // The cast requires Application.Current to be the app's App class; GoToLogin is called
        // with true.
        LogoutCommand = new AsyncRelayCommand(() => ((App)Application.Current).GoToLogin(true));
    }

    public IAsyncRelayCommand ModificaFotoCommand { get; }

    public IAsyncRelayCommand ModificaAnagraficaCommand { get; }

    public IAsyncRelayCommand ModificaCredenzialiCommand { get; }

    public IAsyncRelayCommand BiometriaCommand { get; }

    public IAsyncRelayCommand ElencoFornitureCommand { get; }

    public IAsyncRelayCommand LoyaltyCommand { get; }

    public IAsyncRelayCommand LogoutCommand { get; }

    [ObservableProperty]
    private Profilo datiProfilo;

    [ObservableProperty]
    private string immagineProfiloBase64;

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // Both a bool true and the string "true" are accepted, because true.ToString() gives
        // "True" and bool.TryParse ignores case. A value that does not parse, such as "yes" or
        // null, leaves the previous flag unchanged.
        if (query.TryGetValue("ricarica", out var valore) && bool.TryParse(valore?.ToString(), out var richiesta))
            ricarica = richiesta;
    }

    public override async Task Inizializza()
    {
        if (inizializzato && !ricarica)
            return;

        // Cleared before loading, so a request is used up even if the load then fails.
        ricarica = false;
        await CaricaProfilo();
    }

    private async Task CaricaProfilo()
    {
        SetIsBusy(true);
        try
        {
            var profilo = await customerService.GetCustomerInfoAsync();
            if (!profilo.Success)
            {
                MessagesHelper.SendMessageShowStandardError(profilo.Message);
                return;
            }

            DatiProfilo = new Profilo
            {
                Codice = profilo.Data.Code,
                NomeCompleto = profilo.Data.CompleteName,
                CodiceFiscale = profilo.Data.TaxCode,
                Email = profilo.Data.Email,
                TelefonoCellulare = profilo.Data.MobilePhone
            };

            // The picture is optional: if it fails to load, no error is shown and the image
            // becomes null. A failure of the profile call, by contrast, stops the load.
            var immagine = await customerService.GetProfilePictureBase64FileStringAsync();
            ImmagineProfiloBase64 = immagine.Success ? immagine.Data : null;

            await base.Inizializza();
        }
        finally
        {
            SetIsBusy(false);
        }
    }
}
