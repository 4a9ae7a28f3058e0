namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Dettaglio di un prodotto senza manutenzioni (bici, monopattino): nome, tipo e rata mensile.
/// </summary>
public partial class ProdottoStandardPageViewModel : ProdottoCaldaiaPageViewModel
{
}
