namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Un orario libero per un appuntamento.
/// </summary>
public class OrarioAppuntamento
{
    public DateTime Inizio { get; set; }

    public DateTime Fine { get; set; }

    public string Text => $"{Inizio:HH:mm} - {Fine:HH:mm}";

    public override string ToString() => Text;
}
