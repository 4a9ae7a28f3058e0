/*
 * Page code-behind that takes its view model through the constructor, binds to it, and keeps a
 * reference in a field.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;
public partial class AppuntamentoStep2Page : BasePage
{
    private AppuntamentoStep2PageViewModel viewModel;
    public AppuntamentoStep2Page(AppuntamentoStep2PageViewModel vm)
    {
        InitializeComponent();
        // The XAML bindings resolve against this view model once it is set here.
        BindingContext = vm;
        this.viewModel = vm;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        
    }
}
