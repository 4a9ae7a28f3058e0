/*
 * Code-behind for a page that binds to its injected view model, shows or hides the info popup, and
 * makes the scroll view remeasure on layout property changes.
 */
using Microsoft.Maui.Controls;
using System;
using System.Runtime.InteropServices.JavaScript;

using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class GraficoConsumiEEPage : BasePage
{
    private bool flashlightOn = false;

    GraficoConsumiEEPageViewModel viewModel;

    public GraficoConsumiEEPage(GraficoConsumiEEPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
        viewModel = vm;
    }

    private void InfoButton_Clicked(object sender, EventArgs e)
    {
        if (popup_info.IsVisible) return;
        popup_info.IsVisible = true;
    }
    private void ChiudiInfoButton_Clicked(object sender, EventArgs e)
    {
        popup_info.IsVisible = false;
    }
    
    /// <summary>
    /// Any property change on the watched layout makes scrollViewBody recompute its size; the
    /// conditional cast skips the call if it isn't an IView.
    /// </summary>
    private void ProblematicStackLayout_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        (scrollViewBody as IView)?.InvalidateMeasure();
    }
}
