/*
 * Builds a product card model from the server DTO, turning the type string into an enum and the
 * next maintenance date into dd/MM/yyyy text.
 */
using APP_LORLEVEX_3.Helpers;
using galneRix.Com.Models.DTO.Com;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Prodotto acquistato con la fornitura e addebitato in bolletta (caldaia, bici, monopattino).
/// </summary>
public class Prodotto
{
    public string GuidId { get; set; }

    public string Nome { get; set; }

    public TipoProdotto TipoProdottoAsEnum { get; set; }

    public bool IsCaldaia => TipoProdottoAsEnum == TipoProdotto.Caldaia;

    public decimal RataMensile { get; set; }

    public string DataManutenzione { get; set; }

    /// <summary>
    /// A type that Enum.TryParse cannot match, null included, falls back to Bici; a missing
    /// maintenance date stays null.
    /// </summary>
    public static Prodotto Da(ProductDTOOut prodotto) => new()
    {
        GuidId = prodotto.Id,
        Nome = prodotto.Name,
        TipoProdottoAsEnum = Enum.TryParse<TipoProdotto>(prodotto.Type, out var tipo) ? tipo : TipoProdotto.Bici,
        RataMensile = prodotto.MonthlyInstallment,
        DataManutenzione = prodotto.NextMaintenanceDate?.ToString("dd/MM/yyyy")
    };
}
