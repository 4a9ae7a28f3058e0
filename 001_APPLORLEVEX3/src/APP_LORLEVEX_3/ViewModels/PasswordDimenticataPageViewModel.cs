namespace APP_LORLEVEX_3.ViewModels;

public partial class PasswordDimenticataPageViewModel : BaseViewModel
{
}
