/*
 * Meter reading with the consumption since the previous one, plus the texts its row displays.
 */
using System.Windows.Input;
using APP_LORLEVEX_3.Helpers;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Lettura del contatore di una fornitura con il consumo dalla lettura precedente.
/// </summary>
public class LetturaConsumo
{
    public int Id { get; set; }

    public DateTime DataLettura { get; set; }

    public DateTime? DataLetturaPrecedente { get; set; }

    public string TipoLettura { get; set; }

    public decimal Lettura { get; set; }

    public decimal Consumo { get; set; }

    public decimal? ConsumoF1 { get; set; }

    public decimal? ConsumoF2 { get; set; }

    public decimal? ConsumoF3 { get; set; }

    public string UnitaMisura { get; set; }

    /// <summary>
    /// The period starts the day after the previous reading; with no previous reading, only the
    /// reading's own date is shown.
    /// </summary>
    public string DescrizionePeriodo => DataLetturaPrecedente.HasValue
        ? $"Dal {DataLetturaPrecedente.Value.AddDays(1).GetDateStringForUI()} al {DataLettura.GetDateStringForUI()}"
        : $"Lettura del {DataLettura.GetDateStringForUI()}";

    /// <summary>
    /// The "0" format drops decimals with rounding: 12.6 with unit kWh gives "13 kWh".
    /// </summary>
    public string ConsumoTesto => $"{Consumo:0} {UnitaMisura}";

    public string LetturaTesto => $"{Lettura:0} {UnitaMisura}";

    /// <summary>
    /// Only ConsumoF1 decides whether the F1–F3 bands are shown.
    /// </summary>
    public bool MostraFasce => ConsumoF1.HasValue;

    public ICommand OnApriDettaglioCommand { get; set; }
}
