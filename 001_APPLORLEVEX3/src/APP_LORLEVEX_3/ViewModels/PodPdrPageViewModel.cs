namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Pagina che il login apre per un utente non attivo: collega una fornitura con il suo POD/PDR, come la dashboard
/// senza forniture.
/// </summary>
public partial class PodPdrPageViewModel : DashboardNoForniturePageViewModel
{
}
