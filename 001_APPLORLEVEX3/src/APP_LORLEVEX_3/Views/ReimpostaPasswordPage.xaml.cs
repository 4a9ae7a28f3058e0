/*
 * Builds the page from its XAML and binds the view model passed in.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class ReimpostaPasswordPage : BasePage
{
    public ReimpostaPasswordPage(ReimpostaPasswordPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
