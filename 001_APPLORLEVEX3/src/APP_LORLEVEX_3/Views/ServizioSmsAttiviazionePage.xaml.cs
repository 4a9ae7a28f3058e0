/*
 * Page built from its markup that takes its view model as a constructor argument and binds to it,
 * also keeping it in a field.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services;
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class ServizioSmsAttivazionePage : BasePage
{
    #region "Cnstructor & Dependency injection"
    ServizioSmsPageViewModel viewModel;

    public ServizioSmsAttivazionePage(ServizioSmsPageViewModel vm)
    {
        InitializeComponent();
        // Bindings declared in the page's markup resolve against this injected view model.
        BindingContext = vm;
        viewModel = vm;
    }
    #endregion

    protected override void OnAppearing()
    {
        base.OnAppearing();

    }
}
