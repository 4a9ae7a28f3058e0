/*
 * Code-behind that builds the page's XAML-defined controls and makes the injected view model their
 * binding source.
 */
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.Converters;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;

namespace APP_LORLEVEX_3.Views;

public partial class ProfiloModificaAnagraficaPage : BasePage
{
    #region VARIABLES

    /// <summary>
    /// Same instance as BindingContext, kept with its concrete type so code in this class needs no
    /// cast.
    /// </summary>
    private readonly ProfiloModificaAnagraficaPageViewModel viewModel;

    #endregion VARIABLES

    #region INITIALIZATION

    public ProfiloModificaAnagraficaPage(ProfiloModificaAnagraficaPageViewModel vm)
	{
        // Runs first so the controls exist when the bindings resolve against the view model
        // assigned next.
        InitializeComponent();
        BindingContext = vm;
        viewModel = vm;
    }

    #endregion INITIALIZATION

}
