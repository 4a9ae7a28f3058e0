namespace APP_LORLEVEX_3.ViewModels;

public partial class AppuntamentoStep1PageViewModel : BaseViewModel
{
}
