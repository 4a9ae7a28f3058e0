/*
 * Turns on bills by e-mail for the current supply. Inizializza first loads the supply through
 * FornituraCorrente. CanExecuteEmailService needs a selected supply, a valid flag and a non-empty
 * address. AttivaServizio sends an "EMAIL" service update for that contract, then goes back with a
 * reload request and a success message.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea.Offer;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Bolletta via e-mail della fornitura: indirizzo e-mail; AttivaServizioCommand (parametro: vero se si modifica
/// un servizio già attivo) attiva il servizio sul server.
/// </summary>
public partial class ServizioEmailPageViewModel : BaseFornituraViewModel
{
    private readonly ContractServicesService contractServicesService = new();

    public ServizioEmailPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        AttivaServizioCommand = new AsyncRelayCommand<object>(AttivaServizio);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand<object> AttivaServizioCommand { get; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanExecuteEmailService))]
    private string email;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanExecuteEmailService))]
    private bool isEmailValid;

    /// <summary>
    /// The e-mail and its flag notify this property, but FornituraSelezionata is not in their
    /// attributes, so a change of supply alone does not raise it.
    /// </summary>
    public bool CanExecuteEmailService => FornituraSelezionata is not null && IsEmailValid && !string.IsNullOrEmpty(Email);

    public override async Task Inizializza()
    {
        if (inizializzato)
            return;

        await FornituraCorrente();
        await base.Inizializza();
    }

    private async Task AttivaServizio(object modifica)
    {
        // The command has no CanExecute, so this guard is what stops an incomplete request.
        if (!CanExecuteEmailService)
            return;

        SetIsBusy(true);
        try
        {
            var esito = await contractServicesService.UpdateContractServiceAsync(new ServiceUpdateDTOIn
            {
                ContractId = FornituraSelezionata.ContractId,
                ServiceType = "EMAIL",
                Email = Email
            });
            if (!esito.Success)
            {
                MessagesHelper.SendMessageShowStandardError(esito.Message);
                return;
            }

            // A bool true or the string "true" in any case gives "modificato"; null or any other
            // value gives "attivato".
            var modificato = bool.TryParse(modifica?.ToString(), out var valore) && valore;
            // The "ricarica" value travels as the string "true" in the query, which the receiving
            // page can read with bool.TryParse.
            await TornaConEsito("..?ricarica=true", modificato ? "Servizio modificato" : "Servizio attivato",
                $"Riceverai le bollette all'indirizzo {Email}.");
        }
        finally
        {
            SetIsBusy(false);
        }
    }
}
