/*
 * Builds the page from XAML and binds the given view model.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class PodPdrPage : BasePage
{
    public PodPdrPage(PodPdrPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
