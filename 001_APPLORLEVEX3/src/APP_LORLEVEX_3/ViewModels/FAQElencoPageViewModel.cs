/*
 * Loads the app's FAQs from TicketService into ListaFAQ and sets DatiFAQDisponibili so the view
 * can show an empty state.
 */
using System.Collections.ObjectModel;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

public partial class FAQElencoPageViewModel : BaseViewModel
{
    public FAQElencoPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public ObservableCollection<FAQ> ListaFAQ { get; } = new();

    [ObservableProperty]
    private bool datiFAQDisponibili;

    /// <summary>
    /// Tutte le FAQ visibili nell'app.
    /// </summary>
    public override async Task Inizializza()
    {
        await base.Inizializza();

        try
        {
            SetIsBusy(true);

            var risposta = await new TicketService().GetReservedAreaFaqsAsync(0);
            if (!risposta.Success)
            {
                // The error carries a command that reruns Inizializza as a retry; the list keeps
                // its previous content.
                MessagesHelper.SendMessageShowStandardError(risposta.Message, new AsyncRelayCommand(Inizializza));
                return;
            }

            // The list is cleared only after a successful call, and DatiFAQDisponibili is false
            // when the server returns no items.
            ListaFAQ.Clear();
            foreach (var faq in FAQ.DaServer(risposta.Data))
                ListaFAQ.Add(faq);
            DatiFAQDisponibili = ListaFAQ.Count > 0;
        }
        finally
        {
            SetIsBusy(false);
        }
    }
}
