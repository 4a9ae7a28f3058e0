namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Voce di una scelta del grafico dei consumi (intervallo, anno, mese): il testo mostrato e il suo valore.
/// </summary>
public class IntervalloGrafico
{
    public string Text { get; set; }

    public int Valore { get; set; }
}
