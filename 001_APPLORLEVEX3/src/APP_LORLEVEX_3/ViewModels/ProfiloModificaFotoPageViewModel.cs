namespace APP_LORLEVEX_3.ViewModels;

public partial class ProfiloModificaFotoPageViewModel : BaseViewModel
{
}
