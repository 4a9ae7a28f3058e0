namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Punteggio green del cliente: da una a cinque foglie accese.
/// </summary>
public class GreenCard
{
    public string Titolo { get; set; }

    public string Testo { get; set; }

    public int PunteggioGreenCard { get; set; }

    public bool FogliaUnoAccesa { get; set; }

    public bool FogliaDueAccesa { get; set; }

    public bool FogliaTreAccesa { get; set; }

    public bool FogliaQuattroAccesa { get; set; }

    public bool FogliaCinqueAccesa { get; set; }

    public bool DatiDisponibili { get; set; }
}
