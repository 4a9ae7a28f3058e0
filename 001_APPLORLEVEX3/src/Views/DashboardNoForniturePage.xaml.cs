/*
 * Shows a dashboard bound to its injected view model, queries the last known location only on the
 * app's first launch ever, sends the logout tap to login navigation, and ignores the hardware back
 * button.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.ViewModels;
using Microsoft.Maui.Devices.Sensors;



namespace APP_LORLEVEX_3.Views;

public partial class DashboardNoForniturePage : BasePage
{
    DashboardNoForniturePageViewModel viewModel;

    public DashboardNoForniturePage(DashboardNoForniturePageViewModel viewModel)
	{
		InitializeComponent();
        BindingContext = viewModel;
        this.viewModel = viewModel;
        if (VersionTracking.IsFirstLaunchEver)
        {
            // The task is not awaited, so the constructor finishes without waiting for the
            // location query.
            SetPermessiLocation();
        }
    }

    private async Task SetPermessiLocation()
    {
        try
        {
            var location = await Geolocation.GetLastKnownLocationAsync();
        }
        catch { }

    }

    private async void Logout_Clicked(object sender, EventArgs e)
    {
        await EseguiHandlerViewTapped(sender, async () =>
        {
            await viewModel.NavigateToLoginPage();
        }, false);
    }

    protected override bool OnBackButtonPressed()
    {
        // Returning true marks the back press as handled, so the page stays open.
        return true;
    }
}
