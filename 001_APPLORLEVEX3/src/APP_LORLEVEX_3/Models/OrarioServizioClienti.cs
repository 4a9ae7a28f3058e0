namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Orario del servizio clienti in un giorno della settimana.
/// </summary>
public class OrarioServizioClienti
{
    public string Giorno { get; set; }

    public string Orario { get; set; }
}
