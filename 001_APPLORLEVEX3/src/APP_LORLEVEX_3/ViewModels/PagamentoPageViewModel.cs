/*
 * Hosts the Nexi or PagoPA payment page in a web view and records its outcome. Shell sets one of
 * the two data parameters, and the change callbacks turn it into the matching visibility flag and
 * web source. When an outcome arrives, PagamentoConcluso saves it through BillService with the
 * transaction id, goes back one page, and then shows either the service error or a modal chosen by
 * the outcome. The one-shot flag ensures these steps run at most once.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Pagina del gestore di pagamento (Nexi o PagoPA) in una web view, fino all'esito.
/// </summary>
[QueryProperty(nameof(DatiNexi), "DatiNexi")]
[QueryProperty(nameof(DatiPagoPa), "DatiPagoPa")]
public partial class PagamentoPageViewModel : BaseViewModel
{
    private readonly BillService billService = new();

    /// <summary>
    /// Set on the first outcome. Later calls return at once, so the outcome is saved and the page
    /// popped only once.
    /// </summary>
    private bool pagamentoConcluso;

    [ObservableProperty]
    private DatiPagamentoNexi datiNexi;

    [ObservableProperty]
    private DatiPagamentoPagoPa datiPagoPa;

    [ObservableProperty]
    private bool isNexi;

    [ObservableProperty]
    private bool isPagoPa;

    [ObservableProperty]
    private WebViewSource sourceNexi;

    [ObservableProperty]
    private WebViewSource sourcePagoPa;

    partial void OnDatiNexiChanged(DatiPagamentoNexi value)
    {
        // A null value hides that provider's web view and drops its source.
        IsNexi = value is not null;
        SourceNexi = value is null ? null : new UrlWebViewSource { Url = value.UrlPagamento };
    }

    partial void OnDatiPagoPaChanged(DatiPagamentoPagoPa value)
    {
        IsPagoPa = value is not null;
        SourcePagoPa = value is null ? null : new UrlWebViewSource { Url = value.UrlPagamento };
    }

    /// <summary>
    /// Chiude il pagamento con l'esito dato: "OK", "KO" o "ANNULLO". L'esito è registrato sul server, poi si torna
    /// alla pagina precedente, che mostra il risultato.
    /// </summary>
    public async void PagamentoConcluso(string esito)
    {
        if (pagamentoConcluso)
            return;
        pagamentoConcluso = true;

        // If both data objects are set, the Nexi transaction id is used.
        var transactionId = DatiNexi?.TransactionId ?? DatiPagoPa?.TransactionId;

        IsBusy = true;
        var risposta = await billService.SavePaymentInCrmAsync(transactionId, esito);
        IsBusy = false;

        // The page is left before any message, so the error or modal appears over the previous
        // page.
        await Shell.Current.GoToAsync("..");

        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        // Anything other than "OK" or "ANNULLO", including "KO" and any unknown value, shows the
        // failure modal.
        MessagesHelper.SendMessageShowCustomModal(esito switch
        {
            "OK" => new FeedbackModalViewModel
            {
                Type = FeedbackModalType.Success,
                TextTitleRow1 = "Pagamento",
                TextTitleRow2 = "effettuato",
                TextMessageFormatted = new FormattedString { Spans = { new Span { Text = "Il pagamento è andato a buon fine. Grazie." } } }
            },
            "ANNULLO" => new FeedbackModalViewModel
            {
                Type = FeedbackModalType.Warning,
                TextTitleRow1 = "Pagamento",
                TextTitleRow2 = "annullato",
                TextMessageFormatted = new FormattedString { Spans = { new Span { Text = "Il pagamento è stato annullato: nessun importo è stato addebitato." } } }
            },
            _ => new FeedbackModalViewModel
            {
                Type = FeedbackModalType.Error,
                TextTitleRow1 = "Pagamento",
                TextTitleRow2 = "non riuscito",
                TextMessageFormatted = new FormattedString { Spans = { new Span { Text = "Il pagamento non è andato a buon fine. Ti invitiamo a riprovare." } } }
            }
        });
    }
}
