/*
 * Shows the customer's profile and lets them submit a new mobile number that is typed twice.
 * Inizializza loads the profile into DatiProfilo. The two numbers and their two validity flags
 * each notify PossoAggiornareInformazioniProfilo when they change, so the submit state follows the
 * input. AggiornaInformazioni checks that flag again, sends only the number and, on success, goes
 * back with "ricarica" set to true so the previous page reloads its data.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Contatti: nuovo numero di cellulare, ripetuto per conferma; valido e uguale nei due campi, va al server.
/// </summary>
public partial class ProfiloModificaAnagraficaPageViewModel : BaseViewModel
{
    private readonly CustomerService customerService = new();

    public ProfiloModificaAnagraficaPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        AggiornaInformazioniCommand = new AsyncRelayCommand(AggiornaInformazioni);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand AggiornaInformazioniCommand { get; }

    [ObservableProperty]
    private Profilo datiProfilo;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoAggiornareInformazioniProfilo))]
    private string cellulare;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoAggiornareInformazioniProfilo))]
    private string confermaCellulare;

    /// <summary>
    /// The two validity flags are not computed in this class; they are written through their
    /// bindings.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoAggiornareInformazioniProfilo))]
    private bool isCellulareValid;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoAggiornareInformazioniProfilo))]
    private bool isConfermaCellulareValid;

    /// <summary>
    /// Needs both validity flags, a non-empty number and an exact match of the two strings. For
    /// example, "333 1234567" and "3331234567" count as different.
    /// </summary>
    public bool PossoAggiornareInformazioniProfilo =>
        IsCellulareValid && IsConfermaCellulareValid && !string.IsNullOrEmpty(Cellulare) && Cellulare == ConfermaCellulare;

    public override async Task Inizializza()
    {
        if (inizializzato)
            return;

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
            await base.Inizializza();
        }
        finally
        {
            SetIsBusy(false);
        }
    }

    private async Task AggiornaInformazioni()
    {
        // The command is built without a CanExecute, so it can be invoked while the input is
        // invalid; this guard is what blocks the call.
        if (!PossoAggiornareInformazioniProfilo)
            return;

        SetIsBusy(true);
        try
        {
            // Only Cellulare is sent; ConfermaCellulare serves only the equality check.
            var esito = await customerService.UpdateMobilePhoneAsync(Cellulare);
            if (!esito.Success)
            {
                MessagesHelper.SendMessageShowStandardError(esito.Message);
                return;
            }

            // ProfiloPageViewModel reads the "ricarica" value to reload the profile, even though
            // it has already been initialised.
            await Shell.Current.GoToAsync("..", new Dictionary<string, object> { { "ricarica", true } });
        }
        finally
        {
            SetIsBusy(false);
        }
    }
}
