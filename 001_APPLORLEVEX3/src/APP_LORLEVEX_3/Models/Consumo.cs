using LORLEVEX.CLIENT_DLL.Periodi;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Consumo di un periodo: Smc per il gas, kWh per fascia (F1, F2, F3) per l'energia elettrica.
/// </summary>
public class Consumo
{
    public CommoditaEnum Tipo { get; set; }

    public DateTime DataA { get; set; }

    public string DescrizionePeriodo { get; set; }

    public decimal Smc { get; set; }

    public decimal F1 { get; set; }

    public decimal F2 { get; set; }

    public decimal F3 { get; set; }
}
