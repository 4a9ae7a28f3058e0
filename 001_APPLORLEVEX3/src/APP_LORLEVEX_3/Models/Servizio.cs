namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Servizio che, attivato, fa guadagnare punti green alla fornitura.
/// </summary>
public class Servizio
{
    public string DescrizioneServizio { get; set; }
}
