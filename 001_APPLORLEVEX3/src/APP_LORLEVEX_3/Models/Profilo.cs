namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Dati del profilo del cliente.
/// </summary>
public class Profilo
{
    public string Codice { get; set; }

    public string NomeCompleto { get; set; }

    public string CodiceFiscale { get; set; }

    public string Email { get; set; }

    public string TelefonoCellulare { get; set; }
}
