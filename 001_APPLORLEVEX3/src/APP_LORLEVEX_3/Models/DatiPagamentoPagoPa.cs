namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Pagamento avviato su PagoPA (l'esito arriva nell'indirizzo della pagina: esito=OK / esito=KO).
/// </summary>
public class DatiPagamentoPagoPa
{
    public string TransactionId { get; set; }

    public string UrlPagamento { get; set; }
}
