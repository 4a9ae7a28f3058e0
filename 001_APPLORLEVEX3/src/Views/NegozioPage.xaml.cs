/*
 * Page that takes its view model through the constructor, uses it as the binding context and keeps
 * a reference to it in a field.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;
public partial class NegozioPage : BasePage
{
    NegozioPageViewModel viewModel;
    public NegozioPage(NegozioPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
        this.viewModel = vm;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
    }
}
