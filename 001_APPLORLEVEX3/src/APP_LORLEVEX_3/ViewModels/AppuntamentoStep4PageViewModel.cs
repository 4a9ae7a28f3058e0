/*
 * Step 4 confirms the booking. It sends the shop id, the slot start and the topic value to the
 * server. On success it jumps to the NegoziPage root and shows a success modal with the shop, date
 * and time. On failure it shows the standard error and stays on the summary.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ERP;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Prenotazione di un appuntamento, passo 4: il riepilogo e la conferma, che prenota l'orario sul server.
/// </summary>
[QueryProperty(nameof(Appuntamento), "Appuntamento")]
public partial class AppuntamentoStep4PageViewModel : BaseViewModel
{
    public AppuntamentoStep4PageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        ConfermaCommand = new AsyncRelayCommand(Conferma);
    }

    [ObservableProperty]
    private Appuntamento appuntamento;

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand ConfermaCommand { get; }

    private async Task Conferma()
    {
        SetIsBusy(true);
        // Negozio, Orario and Argomento must all be set, as steps 1 to 3 ensure before navigating
        // here. Only the slot start is sent, not its end.
        var risposta = await new ShopService().CreateAppointmentAsync(new ERPShopAppointmentDTOIn
        {
            ShopId = Appuntamento.Negozio.Id,
            Start = Appuntamento.Orario.Inizio,
            Topic = Appuntamento.Argomento.Value
        });
        SetIsBusy(false);
        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        // The absolute "//" route goes to the NegoziPage root and leaves the booking pages. The
        // modal is sent after navigation, so it appears on the page that remains.
        await Shell.Current.GoToAsync($"//{nameof(Views.NegoziPage)}");
        MessagesHelper.SendMessageShowCustomModal(new FeedbackModalViewModel
        {
            Type = FeedbackModalType.Success,
            TextTitleRow1 = "Appuntamento prenotato",
            TextMessageFormatted = new FormattedString
            {
                Spans = { new Span { Text = $"Ti aspettiamo a {Appuntamento.Negozio.Nome} il {Appuntamento.Orario.Inizio:dd/MM/yyyy} alle {Appuntamento.Orario.Inizio:HH:mm}." } }
            },
            ShowCloseButton = true
        });
    }
}
