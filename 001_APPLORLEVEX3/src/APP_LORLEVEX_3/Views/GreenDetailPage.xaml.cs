/*
 * A page that builds its XAML content and binds it to the view model passed to its constructor.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class GreenDetailPage : BasePage
{
    private readonly GreenDetailPageViewModel viewModel;

    public GreenDetailPage(GreenDetailPageViewModel vm)
    {
        InitializeComponent();
        // Chained assignment keeps one instance as both the field and the binding context.
        BindingContext = viewModel = vm;
    }
}
