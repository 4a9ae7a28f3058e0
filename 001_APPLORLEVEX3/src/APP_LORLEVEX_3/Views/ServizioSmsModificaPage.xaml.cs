/*
 * Builds the page from its XAML and binds the given ServizioSmsPageViewModel.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class ServizioSmsModificaPage : BasePage
{
    public ServizioSmsModificaPage(ServizioSmsPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
