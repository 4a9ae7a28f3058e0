namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Numero di telefono del servizio clienti.
/// </summary>
public class NumeroServizioClienti
{
    public string Descrizione { get; set; }

    public string Numero { get; set; }
}
