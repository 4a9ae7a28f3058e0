namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Una settimana con orari liberi: l'anno a cui appartiene e il suo numero (Generics.GetNumberOfWeek).
/// </summary>
public class SettimanaAppuntamento
{
    public int Anno { get; set; }

    public int Numero { get; set; }

    public DateTime PrimoGiorno { get; set; }

    public override string ToString() => $"Dal {PrimoGiorno:dd/MM} al {PrimoGiorno.AddDays(6):dd/MM}";
}
