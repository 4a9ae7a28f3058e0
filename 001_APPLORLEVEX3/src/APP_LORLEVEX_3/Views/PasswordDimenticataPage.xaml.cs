/*
 * Builds the page from its XAML and binds the view model passed in.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class PasswordDimenticataPage : BasePage
{
    public PasswordDimenticataPage(PasswordDimenticataPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
