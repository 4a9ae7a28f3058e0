/*
 * Builds the page and binds a ServizioEmailPageViewModel, the same type ServizioEmailModificaPage
 * uses.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class ServizioEmailAttivazionePage : BasePage
{
    public ServizioEmailAttivazionePage(ServizioEmailPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
