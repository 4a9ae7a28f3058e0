/*
 * Builds the page and binds a RegistrationPageViewModel, the same view-model type RegistrationPage
 * uses.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class RegistrationTestPage : BasePage
{
    public RegistrationTestPage(RegistrationPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
