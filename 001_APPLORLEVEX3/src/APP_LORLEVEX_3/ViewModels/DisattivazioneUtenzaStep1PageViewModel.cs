/*
 * First step of deactivating a supply. The base class supplies the current supply and the Indietro
 * navigation. Prosegui asks the server whether that supply can be deactivated. If it can, Prosegui
 * moves to step 2 with a new RichiestaDisattivazione that carries the supply.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Disattivazione dell'utenza, passo 1: la fornitura da disattivare; si prosegue se il server la consente.
/// </summary>
public partial class DisattivazioneUtenzaStep1PageViewModel : BaseFornituraViewModel
{
    private readonly ContractServicesService contractServicesService = new();

    public DisattivazioneUtenzaStep1PageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        ProseguiCommand = new AsyncRelayCommand(Prosegui);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand ProseguiCommand { get; }

    public override async Task Inizializza()
    {
        // Loads only on the first appearance, so coming back from step 2 keeps the chosen supply.
        if (inizializzato)
            return;

        await FornituraCorrente();
        await base.Inizializza();
    }

    private async Task Prosegui()
    {
        if (FornituraSelezionata is null)
            return;

        // The busy state is cleared in finally on every exit, including the early returns.
        SetIsBusy(true);
        try
        {
            var consentita = await contractServicesService.ContractCanBeDeactivatedAsync(FornituraSelezionata.ContractId);
            // A failed check shows the server message and stays on this step.
            if (!consentita.Success)
            {
                MessagesHelper.SendMessageShowStandardError(consentita.Message);
                return;
            }

            // Any value other than true, including a missing one, blocks the step and shows the
            // warning.
            if (consentita.Data != true)
            {
                MessagesHelper.SendMessageShowCustomModal(new FeedbackModalViewModel
                {
                    Type = FeedbackModalType.Warning,
                    TextTitleRow1 = "Attenzione",
                    TextTitleRow2 = "Disattivazione non disponibile",
                    TextMessageFormatted = new FormattedString { Spans = { new Span { Text = "Questa fornitura non può essere disattivata dall'app. Contatta il servizio clienti." } } },
                    ShowCloseButton = true
                });
                return;
            }

            // The request object is created here and passed to step 2 under
            // "RichiestaDisattivazione".
            await Shell.Current.GoToAsync("DisattivazioneUtenzaStep2Page", new Dictionary<string, object>
            {
                { "RichiestaDisattivazione", new RichiestaDisattivazione { Fornitura = FornituraSelezionata } }
            });
        }
        finally
        {
            SetIsBusy(false);
        }
    }
}
