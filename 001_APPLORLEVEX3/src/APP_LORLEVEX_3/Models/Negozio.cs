namespace APP_LORLEVEX_3.Models;

public class Negozio
{
    public string Id { get; set; }

    public string Nome { get; set; }

    public string Indirizzo { get; set; }

    public double Latitudine { get; set; }

    public double Longitudine { get; set; }

    /// <summary>Distanza dalla posizione dell'utente, in km.</summary>
    public double Distanza { get; set; }

    /// <summary>La distanza da mostrare; vuota quando la posizione dell'utente non è nota.</summary>
    public string DistanzaLabel { get; set; }

    /// <summary>Orari di apertura da lunedì (0) a sabato (5).</summary>
    public List<OrarioNegozio> Orari { get; set; } = new();

    public bool PresaAppuntamentoDisponibile { get; set; }

    /// <summary>Il negozio ha la nuova immagine.</summary>
    public bool NuovaImmagine { get; set; }

    public override string ToString() => Nome;
}
