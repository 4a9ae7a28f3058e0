/*
 * Builds the page from its XAML and binds the view model passed to the constructor.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class AppuntamentoStep4Page : BasePage
{
    public AppuntamentoStep4Page(AppuntamentoStep4PageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
