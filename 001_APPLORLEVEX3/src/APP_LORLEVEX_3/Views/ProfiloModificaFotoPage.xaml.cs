/*
 * Builds the page from its XAML, then sets the view model passed to the constructor as its binding
 * context and keeps it in a field.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;
public partial class ProfiloModificaFotoPage : BasePage
{
    public ProfiloModificaFotoPage(ProfiloModificaFotoPageViewModel vm)
    {
        InitializeComponent();
        this.BindingContext = vm;
        viewModel = vm;
    }

    ProfiloModificaFotoPageViewModel viewModel;

    protected override void OnAppearing()
    {
        base.OnAppearing();
    }
}
