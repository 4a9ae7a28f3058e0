/*
 * Lists the customer's tickets. Inizializza runs the base initialization, then reloads the list
 * from TicketService on every call, and DaServer maps each server record into a Ticket.
 * DatiDisponibili tells the page whether any ticket came back.
 */
using System.Collections.ObjectModel;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ERP;

namespace APP_LORLEVEX_3.ViewModels;

public partial class TicketElencoPageViewModel : BaseViewModel
{
    public TicketElencoPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public ObservableCollection<Ticket> ListaTicket { get; } = new();

    [ObservableProperty]
    private bool datiDisponibili;

    /// <summary>
    /// I ticket del cliente, dal più recente, a ogni comparsa della pagina.
    /// </summary>
    public override async Task Inizializza()
    {
        // Base initialization comes first, and the reload below has no guard, so the list is
        // fetched again on each call.
        await base.Inizializza();

        try
        {
            SetIsBusy(true);

            var risposta = await new TicketService().GetTicketsAsync();
            if (!risposta.Success)
            {
                MessagesHelper.SendMessageShowStandardError(risposta.Message, new AsyncRelayCommand(Inizializza));
                return;
            }

            ListaTicket.Clear();
            foreach (var ticket in risposta.Data ?? new())
                ListaTicket.Add(DaServer(ticket));
            DatiDisponibili = ListaTicket.Count > 0;
        }
        finally
        {
            SetIsBusy(false);
        }
    }

    /// <summary>
    /// Only the exact string "GAS" yields Gas, so "gas", null or anything else yields EE. A null
    /// RequestDate becomes default(DateTime). RequestState is parsed case-sensitively by name or
    /// number, and a null or unparsable state becomes InGestione.
    /// </summary>
    private static Ticket DaServer(TicketDTOOut ticket) => new()
    {
        Codice = ticket.TicketCode,
        ContractId = ticket.ContractId,
        TipoFornituraAsEnum = ticket.ContractType == "GAS" ? TipoFornitura.Gas : TipoFornitura.EE,
        NomeFornitura = ticket.ContractName,
        PODPDRID = ticket.PodPdr,
        DataRichiesta = ticket.RequestDate ?? default,
        StatoTicketAsEnum = Enum.TryParse<StatoTicket>(ticket.RequestState, out var stato) ? stato : StatoTicket.InGestione,
        TipoTicketAsDescription = ticket.RequestType,
        Argomento = ticket.RequestTopic,
        Messaggio = ticket.Message,
        FileUrl = ticket.FileUrl
    };
}
