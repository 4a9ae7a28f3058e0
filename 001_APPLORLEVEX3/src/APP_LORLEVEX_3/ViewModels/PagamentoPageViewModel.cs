using APP_LORLEVEX_3.Models;

namespace APP_LORLEVEX_3.ViewModels;

public partial class PagamentoPageViewModel : BaseViewModel
{
    public DatiPagamentoNexi DatiNexi { get; set; }

    public DatiPagamentoPagoPa DatiPagoPa { get; set; }

    /// <summary>
    /// Chiude il pagamento con l'esito dato: "OK", "KO" o "ANNULLO".
    /// </summary>
    public void PagamentoConcluso(string esito)
    {
        throw new NotImplementedException();
    }
}
