namespace APP_LORLEVEX_3.ViewModels;

public partial class DashboardNoForniturePageViewModel : BaseViewModel
{
    /// <summary>
    /// Esce dall'account e torna alla pagina di login.
    /// </summary>
    public Task NavigateToLoginPage()
    {
        return ((App)Application.Current).GoToLogin(true);
    }
}
