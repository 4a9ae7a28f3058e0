/*
 * Builds the page from its XAML and binds the view model passed to the constructor.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class AppuntamentoStep3Page : BasePage
{
    public AppuntamentoStep3Page(AppuntamentoStep3PageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
