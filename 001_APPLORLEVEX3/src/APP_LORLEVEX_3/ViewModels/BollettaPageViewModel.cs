/*
 * Shows one bill, identified by the IdBolletta query parameter, with its unpaid movements, and
 * lets the user pay one of them. Paying takes two steps. First PagaCanoneTvCommand stores the
 * movement in movimentoDaPagare and requests the payment popup through the messenger. Then the
 * popup's button runs AvviaPagamentoCommand, which gets PagoPA or Nexi transaction data from the
 * server and opens PagamentoPage with it. ApriRateCommand opens the installments page of the same
 * bill.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using MvvmHelpers;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Dettaglio di una bolletta: i suoi movimenti aperti, da pagare o da rimborsare, e il loro pagamento.
/// </summary>
[QueryProperty(nameof(IdBolletta), "IdBolletta")]
public partial class BollettaPageViewModel : BaseViewModel
{
    private readonly BillService billService = new();

    private readonly PagoPaService pagoPaService = new();

    /// <summary>
    /// MostraMetodiPagamento sets this and AvviaPagamento reads it. It carries the movement from
    /// the moment the popup opens to the button press.
    /// </summary>
    private MovimentoBolletta movimentoDaPagare;

    public BollettaPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        PagaCanoneTvCommand = new RelayCommand<int>(MostraMetodiPagamento);
        AvviaPagamentoCommand = new AsyncRelayCommand<bool>(AvviaPagamento);
        // The id is escaped so that any character survives the query string. Uri.EscapeDataString
        // throws on null, so IdBolletta must be set.
        ApriRateCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync($"BollettaRatePage?IdBolletta={Uri.EscapeDataString(IdBolletta)}"));
    }

    public IAsyncRelayCommand BackCommand { get; }

    /// <summary>
    /// Paga un movimento: il parametro è il suo MovimentoId.
    /// </summary>
    public IRelayCommand<int> PagaCanoneTvCommand { get; }

    /// <summary>
    /// Avvia il pagamento scelto nel popup: il parametro dice se con PagoPA (altrimenti Nexi).
    /// </summary>
    public IAsyncRelayCommand<bool> AvviaPagamentoCommand { get; }

    public IAsyncRelayCommand ApriRateCommand { get; }

    public string IdBolletta { get; set; }

    /// <summary>
    /// I movimenti non ancora pagati.
    /// </summary>
    public ObservableRangeCollection<MovimentoBolletta> Movimenti { get; } = new();

    [ObservableProperty]
    private Bolletta bolletta;

    public override async Task Inizializza()
    {
        // There is no inizializzato guard, so the bill and its movements are fetched again every
        // time the page appears.
        await base.Inizializza();

        try
        {
            IsBusy = true;

            var bollette = await billService.GetBillsBasicInfoAsync(billId: IdBolletta, limit: 1);
            // Movements are requested only if the bill call succeeded, and otherwise movimenti
            // stays null. The next check reads movimenti only when bollette succeeded, through the
            // short-circuit in the ||.
            var movimenti = bollette.Success ? await billService.GetBillMovementsAsync(IdBolletta) : null;

            if (!bollette.Success || !movimenti.Success)
            {
                // The message shown is the one from the call that failed.
                MessagesHelper.SendMessageShowStandardError(bollette.Success ? movimenti.Message : bollette.Message);
                return;
            }

            // A successful reply with an empty list means no bill has that id.
            if (bollette.Data.FirstOrDefault() is not { } info)
            {
                MessagesHelper.SendMessageShowStandardError("Bolletta non trovata");
                return;
            }

            Bolletta = Bolletta.Da(info);

            // Paid movements are dropped. MovementNumber becomes MovimentoId, the key that
            // PagaCanoneTvCommand receives.
            Movimenti.ReplaceRange(movimenti.Data
                .Where(x => !x.Paid)
                .Select(x => new MovimentoBolletta { MovimentoId = x.MovementNumber, DocumentoId = x.DocumentId, Importo = x.Amount }));
        }
        finally
        {
            IsBusy = false;
        }
    }

    private void MostraMetodiPagamento(int movimentoId)
    {
        // An id not in the list, or a bill not yet loaded, opens nothing. In the first case
        // movimentoDaPagare is also reset to null.
        movimentoDaPagare = Movimenti.FirstOrDefault(x => x.MovimentoId == movimentoId);
        if (movimentoDaPagare is null || Bolletta is null)
            return;

        // The popup's Rata describes one movement, not an installment: IsRata is false and the
        // movement's document id is used as IdRata.
        WeakReferenceMessenger.Default.Send(new ShowModalPopupPagamento(new PopupPagamentoModalViewModel
        {
            Rata = new Rata
            {
                IdBolletta = Bolletta.IdBolletta,
                IdRata = movimentoDaPagare.DocumentoId,
                IsRata = false,
                Importo = movimentoDaPagare.Importo,
                Indirizzo = Bolletta.Indirizzo
            },
            MetodiPagamento = Bolletta.MetodiPagamento,
            ExecuteOnButtonCommand = AvviaPagamentoCommand
        }));
    }

    /// <summary>
    /// Avvia il pagamento del movimento sul server e apre la pagina di pagamento del gestore.
    /// </summary>
    private async Task AvviaPagamento(bool isPagoPa)
    {
        // The popup is hidden first, so it also closes on every failure and early return below.
        ModalDataPopupPagamento.ShowModal = false;

        if (movimentoDaPagare is null)
            return;

        // The dictionary ends up with one entry, "DatiPagoPa" or "DatiNexi", depending on the
        // provider chosen.
        var parametri = new Dictionary<string, object>();

        try
        {
            IsBusy = true;

            if (isPagoPa)
            {
                // The PagoPA call takes the movement and then the bill. The Nexi call below takes
                // them in the opposite order.
                var risposta = await pagoPaService.StartPagoPaPaymentAsync(movimentoDaPagare.MovimentoId, Bolletta.IdBolletta);
                if (!risposta.Success)
                {
                    MessagesHelper.SendMessageShowStandardError(risposta.Message);
                    // Returning inside try still runs finally, so busy is cleared and no
                    // navigation happens.
                    return;
                }

                parametri["DatiPagoPa"] = new DatiPagamentoPagoPa { TransactionId = risposta.Data.TransactionId, UrlPagamento = risposta.Data.PaymentUrl };
            }
            else
            {
                var risposta = await billService.GetNexiTransactionDataAsync(Bolletta.IdBolletta, movimentoDaPagare.MovimentoId);
                if (!risposta.Success)
                {
                    MessagesHelper.SendMessageShowStandardError(risposta.Message);
                    return;
                }

                parametri["DatiNexi"] = new DatiPagamentoNexi { TransactionId = risposta.Data.TransactionId, UrlPagamento = risposta.Data.PaymentUrl, ReturnUrl = risposta.Data.ReturnUrl };
            }
        }
        finally
        {
            IsBusy = false;
        }

        // This is reached only when the chosen provider returned data, and after busy has been
        // cleared.
        await Shell.Current.GoToAsync("PagamentoPage", parametri);
    }
}
