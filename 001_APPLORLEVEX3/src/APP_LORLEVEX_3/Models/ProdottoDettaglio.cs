using APP_LORLEVEX_3.Helpers;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Dettaglio di un prodotto del cliente con lo storico delle sue manutenzioni.
/// </summary>
public class ProdottoDettaglio
{
    public string GuidId { get; set; }

    public string Nome { get; set; }

    public TipoProdotto TipoProdottoAsEnum { get; set; }

    public decimal RataMensile { get; set; }

    public List<PeriodoManutenzione> Periodi { get; set; } = new();
}

public class PeriodoManutenzione
{
    public string Periodo { get; set; }

    public StatoManutenzione StatoManutenzioneAsEnum { get; set; }
}
