namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Orario di apertura di un negozio in un giorno della settimana.
/// </summary>
public class OrarioNegozio
{
    public DayOfWeek Giorno { get; set; }

    public string OraMattina { get; set; }

    public string OraPomeriggio { get; set; }
}
