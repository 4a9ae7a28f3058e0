namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Pagamento avviato su Nexi: la pagina di ritorno segna la fine del pagamento.
/// </summary>
public class DatiPagamentoNexi
{
    public string TransactionId { get; set; }

    public string UrlPagamento { get; set; }

    public string ReturnUrl { get; set; }
}
