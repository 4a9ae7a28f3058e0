/*
 * Builds the credentials-editing page from its XAML and binds the given view model.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class ProfiloModificaCredenzialiPage : BasePage
{
    public ProfiloModificaCredenzialiPage(ProfiloModificaCredenzialiPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
