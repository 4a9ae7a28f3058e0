/*
 * Shows the supply dashboard bound to its view model and keeps a messenger subscription alive only
 * while the page is visible. Each SetFornituraDefaultMessage that arrives is passed to the view
 * model's CambiaFornituraDefault. On first launch the page queries geolocation once, and it
 * swallows the back button.
 */
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices.Sensors;

namespace APP_LORLEVEX_3.Views;

public partial class DashboardForniturePage : BasePage
{
    DashboardForniturePageViewModel viewModel;


    public DashboardForniturePage(DashboardForniturePageViewModel viewModel)
    {
        InitializeComponent();

        BindingContext = viewModel;
        this.viewModel = viewModel;


        // The call is not awaited, so the constructor finishes while the location query runs.
        if (VersionTracking.IsFirstLaunchEver) SetPermessiLocation();

    }


    #region private methods

    protected override void OnAppearing()
    {
        base.OnAppearing();
        RegistraPerCambioFornitura();
        viewModel.CheckStatoPrivacy();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // This pairs with the registration in OnAppearing, so messages are handled only while the
        // page is shown.
        if (WeakReferenceMessenger.Default.IsRegistered<SetFornituraDefaultMessage>(this)) WeakReferenceMessenger.Default.Unregister<SetFornituraDefaultMessage>(this);
    }


    async Task SetPermessiLocation()
    {
        try
        {
            // The location is discarded, and the empty catch ignores any failure.
            var location = await Geolocation.GetLastKnownLocationAsync();
        }
        catch { }
    }

    void RegistraPerCambioFornitura ()
    {
        // The guard avoids registering the same recipient twice for this message type, which
        // WeakReferenceMessenger rejects with an exception.
        if (WeakReferenceMessenger.Default.IsRegistered<SetFornituraDefaultMessage>(this)) return;

        WeakReferenceMessenger.Default.Register<SetFornituraDefaultMessage>(this, async (r, m) =>
        {
            await viewModel.CambiaFornituraDefault(m.Value);
        });
    }

    /// <summary>
    /// Invalidating the scroll view's measure lets it resize when the handled layout's properties
    /// change.
    /// </summary>
    void ProblematicStackLayout_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
       (scrollViewBody as IView)?.InvalidateMeasure();
    }

    #endregion


    /// <summary>
    /// Returning true consumes the press, so back never leaves this page.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        // Gestione del Back Button, action sulla pressione del tasto in alto Back.
        // se true, post the event, else NO! (lasciare sempre a true in home page!)
        return true;
    }

}
