namespace APP_LORLEVEX_3.Models;

public class Negozio
{
    public string Nome { get; set; }

    public string Indirizzo { get; set; }

    public double Latitudine { get; set; }

    public double Longitudine { get; set; }

    /// <summary>Distanza dalla posizione dell'utente, in km.</summary>
    public double Distanza { get; set; }
}
