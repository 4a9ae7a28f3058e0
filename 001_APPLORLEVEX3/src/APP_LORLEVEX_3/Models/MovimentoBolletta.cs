namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Movimento di una bolletta: importo positivo da pagare, negativo da rimborsare.
/// </summary>
public class MovimentoBolletta
{
    public int MovimentoId { get; set; }

    public string DocumentoId { get; set; }

    public decimal Importo { get; set; }

    public bool IsImportoPositivo => Importo > 0;
}
