/*
 * Builds the page and binds a ServizioEmailPageViewModel, the same type
 * ServizioEmailAttivazionePage uses.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class ServizioEmailModificaPage : BasePage
{
    public ServizioEmailModificaPage(ServizioEmailPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
