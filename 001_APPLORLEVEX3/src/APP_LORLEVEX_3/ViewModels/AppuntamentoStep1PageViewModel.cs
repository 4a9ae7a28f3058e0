/*
 * Step 1 of booking loads the shops that take appointments and preselects the one passed in the
 * "Negozio" query parameter. On proceed it creates a new Appuntamento holding the chosen shop and
 * hands it to step 2 as the "Appuntamento" navigation parameter. Later steps receive and fill in
 * that same object.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using MvvmHelpers;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Prenotazione di un appuntamento, passo 1: il negozio (quello da cui si arriva, o un altro che prende appuntamenti).
/// </summary>
[QueryProperty(nameof(Negozio), "Negozio")]
public partial class AppuntamentoStep1PageViewModel : BaseViewModel
{
    public AppuntamentoStep1PageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        ProcediCommand = new AsyncRelayCommand(Procedi);
    }

    /// <summary>Il negozio da cui parte la prenotazione.</summary>
    public Negozio Negozio { get; set; }

    public ObservableRangeCollection<Negozio> PuntiVenditaDisponibili { get; } = new();

    [ObservableProperty]
    private Negozio puntoVenditaSelezionato;

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand ProcediCommand { get; }

    public override async Task Inizializza()
    {
        // This guard stops a reload when the page reappears. The base call sets the flag before
        // the fetch, so a failed fetch is not repeated on the next appearance.
        if (inizializzato)
            return;
        await base.Inizializza();

        SetIsBusy(true);
        var risposta = await new ShopService().GetShopsDataAsync(appointments: true);
        SetIsBusy(false);
        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        // Each shop DTO becomes a Negozio through NegoziPageViewModel.CreaNegozio, with null as
        // its second argument.
        PuntiVenditaDisponibili.ReplaceRange(risposta.Data.Select(x => NegoziPageViewModel.CreaNegozio(x, null)));
        // If no shop was passed, or the passed one is not in the list, nothing is preselected. The
        // user must then pick a shop before Procedi does anything.
        PuntoVenditaSelezionato = PuntiVenditaDisponibili.FirstOrDefault(x => x.Id == Negozio?.Id);
    }

    private Task Procedi()
    {
        // With no shop chosen, proceeding does nothing and shows no message.
        if (PuntoVenditaSelezionato is null)
            return Task.CompletedTask;

        var appuntamento = new Appuntamento { Negozio = PuntoVenditaSelezionato };
        return Shell.Current.GoToAsync(nameof(Views.AppuntamentoStep2Page), new Dictionary<string, object> { { "Appuntamento", appuntamento } });
    }
}
