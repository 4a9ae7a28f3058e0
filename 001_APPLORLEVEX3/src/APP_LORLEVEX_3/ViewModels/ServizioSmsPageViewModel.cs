/*
 * Turns on SMS notifications for the current supply. Inizializza loads the supply and then the
 * server's list of phone prefixes, stores the list in Parameters and preselects the first prefix.
 * CanExecuteSmsService needs a supply, a prefix, a valid flag and a non-empty number.
 * AttivaServizio sends an "SMS" service update with the prefix and the number, then goes back with
 * a reload request and a success message.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea;
using galneRix.Com.Models.DTO.ReservedArea.Offer;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Notifiche SMS della fornitura: prefisso dall'elenco del server e numero di cellulare; AttivaServizioCommand
/// (parametro: vero se si modifica un servizio già attivo) attiva il servizio sul server.
/// </summary>
public partial class ServizioSmsPageViewModel : BaseFornituraViewModel
{
    private readonly GeographyService geographyService = new();
    private readonly ContractServicesService contractServicesService = new();

    public ServizioSmsPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        AttivaServizioCommand = new AsyncRelayCommand<object>(AttivaServizio);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand<object> AttivaServizioCommand { get; }

    [ObservableProperty]
    private Parametri parameters = new();

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanExecuteSmsService))]
    private SelectOptionResponseDTOOut prefixeSelected;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanExecuteSmsService))]
    private string cellulare;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanExecuteSmsService))]
    private bool isCellulareValid;

    public bool CanExecuteSmsService => FornituraSelezionata is not null && PrefixeSelected is not null && IsCellulareValid && !string.IsNullOrEmpty(Cellulare);

    public override async Task Inizializza()
    {
        if (inizializzato)
            return;

        SetIsBusy(true);
        try
        {
            // Runs inside the try block, so the busy indicator covers loading both the supply and
            // the prefixes.
            await FornituraCorrente();
            var prefissi = await geographyService.GetPhonePrefixesAsync();
            if (!prefissi.Success)
            {
                MessagesHelper.SendMessageShowStandardError(prefissi.Message);
                return;
            }

            Parameters = new Parametri { PrefissiTelefono = prefissi.Data };
            // The first prefix in server order is preselected. An empty list gives null, which
            // keeps CanExecuteSmsService false.
            PrefixeSelected = prefissi.Data.FirstOrDefault();
            // Reached only after the prefixes have loaded, so a failed call skips the base
            // initialisation step.
            await base.Inizializza();
        }
        finally
        {
            SetIsBusy(false);
        }
    }

    private async Task AttivaServizio(object modifica)
    {
        // The command has no CanExecute, so this guard is what stops an incomplete request.
        if (!CanExecuteSmsService)
            return;

        SetIsBusy(true);
        try
        {
            // The prefix's Value is sent as the prefix, and the number is sent exactly as it was
            // typed.
            var esito = await contractServicesService.UpdateContractServiceAsync(new ServiceUpdateDTOIn
            {
                ContractId = FornituraSelezionata.ContractId,
                ServiceType = "SMS",
                PhonePrefix = PrefixeSelected.Value,
                PhoneNumber = Cellulare
            });
            if (!esito.Success)
            {
                MessagesHelper.SendMessageShowStandardError(esito.Message);
                return;
            }

            // A bool true or the string "true" in any case gives "modificato"; null or any other
            // value gives "attivato".
            var modificato = bool.TryParse(modifica?.ToString(), out var valore) && valore;
            // The text joins the prefix and the number with a space. For example, "+39" and
            // "3331234567" give "al numero +39 3331234567".
            await TornaConEsito("..?ricarica=true", modificato ? "Servizio modificato" : "Servizio attivato",
                $"Riceverai le notifiche SMS al numero {PrefixeSelected.Value} {Cellulare}.");
        }
        finally
        {
            SetIsBusy(false);
        }
    }
}
