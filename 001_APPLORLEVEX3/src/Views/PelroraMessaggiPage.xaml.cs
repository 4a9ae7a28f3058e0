/*
 * Code-behind for a page that receives its view model through the constructor, uses it as the
 * binding source for the XAML, and keeps a typed reference to it; appearing adds nothing beyond
 * the base page.
 */
using APP_LORLEVEX_3.Models;
using Microsoft.Maui.Controls;
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Controls.Shapes;
using galneRix.Com.Models;



namespace APP_LORLEVEX_3.Views;

public partial class PelroraMessaggiPage : BasePage
{
    #region PROPERTIES

    /// <summary>
    /// Holds the same instance as BindingContext, typed, so code-behind can reach it.
    /// </summary>
    PelroraMessaggiPageViewModel viewModel;

    #endregion


    #region PUBLIC METHODS

    /// <summary>
    /// PelroraMessaggiPage Constructor
    /// </summary>
    /// <param name="vm"></param>
    public PelroraMessaggiPage(PelroraMessaggiPageViewModel vm)
    {
        InitializeComponent();
        this.BindingContext = vm;
        viewModel = vm;

    }
    /// <summary>
    /// Only runs the BasePage behavior.
    /// </summary>
    protected override void OnAppearing()
    {
        base.OnAppearing();
    }

    
    #endregion

}
