namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Riquadro della dashboard che un utente può mostrare o nascondere.
/// </summary>
public class Widget
{
    public string UserName { get; set; }

    public string Tipologia { get; set; }

    public bool Attivo { get; set; }
}
