/*
 * Builds the page and binds the given AutoletturaPageViewModel as its binding context.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class AutoletturaLucePage : BasePage
{
    public AutoletturaLucePage(AutoletturaPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
