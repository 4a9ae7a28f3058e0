/*
 * Builds the page from its XAML and binds the given view model.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class LoyaltyPage : BasePage
{
    public LoyaltyPage(LoyaltyPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
