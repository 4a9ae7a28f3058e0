/*
 * Shows the shops held in the view model's Negozi on a map. While the page is visible, it listens
 * for a shops-download-completed message, then centres the map on the device's last known position
 * and redraws one pin per named shop. The map is built once and reused each time the page
 * reappears.
 */
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services;
using APP_LORLEVEX_3.Services.PartialMethods;
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Maps;
using Map = Microsoft.Maui.Controls.Maps.Map;

namespace APP_LORLEVEX_3.Views;

public partial class NegoziPage : BasePage
{
    private Map map;
    private NegoziPageViewModel viewModel;

    public NegoziPage(NegoziPageViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
        this.viewModel = viewModel;
    }

    protected override void OnAppearing()
    {
        // Register checks IsRegistered first, because WeakReferenceMessenger throws if the same
        // recipient registers twice for one message type.
        RegistraPerScaricamentoNegoziCompletato();
        base.OnAppearing();

        InizializzaMappa();

        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            double tabBarHeight = new TabBarHeigthService().GetTabBarHeigth(true);
            // Converts pixels to device-independent units, e.g. 2532 px at density 3 gives 844;
            // row 2 then gets 844 minus 355 minus the tab bar height.
            double screenHeigth = DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density;
            grid_container.RowDefinitions[2] = new RowDefinition
            {
                Height = new GridLength(screenHeigth - 355 - tabBarHeight)
            };
        }
    }
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        DeregistraPerScaricamentoNegoziCompletato();
    } 

    private void InizializzaMappa()
    {
        // A second appearance keeps the existing map rather than adding another one to
        // container_map.
        if (map != null)
            return;

        // Starts with an 800 km radius around a fixed point until a download message recentres it.
        map = new Map(MapSpan.FromCenterAndRadius(new Location(41.7035189, 14.188594570351706), Distance.FromKilometers(800)))
        {
            IsShowingUser = true,
            MapType = MapType.Street,
        };
        container_map.Add(map);
    }

    private async Task CentraMappa()
    {
        if (viewModel.Negozi?.Count == 0)
            return;

        try
        {
            var location = await Geolocation.GetLastKnownLocationAsync();

            // The zoom radius scales with the first shop's Distanza, e.g. 5 gives 13,500 m, and is
            // capped at 3,000,000 m.
            double distance = viewModel.Negozi[0].Distanza * 2700;

            if (distance > 3000000)
                distance = 3000000;

            map.MoveToRegion(MapSpan.FromCenterAndRadius(new Location(location.Latitude, location.Longitude), Distance.FromMeters(distance)));
        }
        catch (Exception)
        {
            // Any exception in the try block, including one from the location lookup, lands here.
            await DisplayAlert("Attenzione", "Per determinare la tua posizione, attiva il servizio di localizzazione nelle impostazioni del tuo dispositivo, ed infine trascina la lista dei negozi verso il basso per aggiornarla.", "Ok");
        }
    }

    private void ImpostaPinMappa()
    {
        if (viewModel.Negozi?.Count == 0)
            return;

        // Pins are cleared first, so each new message replaces the pins instead of duplicating
        // them.
        map.Pins.Clear();

        foreach (var negozio in viewModel.Negozi)
        {
            // Shops with a blank name get no pin.
            if (string.IsNullOrWhiteSpace(negozio.Nome))
                continue;
            var pin = new Pin
            {
                Type = PinType.Place,
                Location = new Location(negozio.Latitudine, negozio.Longitudine),
                Label = negozio.Nome,
                Address = negozio.Indirizzo,
            };
            map.Pins.Add(pin);
        }
    }

    #region Messaging

    public void RegistraPerScaricamentoNegoziCompletato()
    {
        if (WeakReferenceMessenger.Default.IsRegistered<ScaricamentoNegoziCompletatoMessage>(this))
            return;
        WeakReferenceMessenger.Default.Register<ScaricamentoNegoziCompletatoMessage>(this, async (sender, message) =>
        {
            // Centring needs GPS, but pins are placed whether or not it is enabled.
            bool isGpsEnabled = new DeviceGpsService().GpsEnabled();
            if (isGpsEnabled)
                await CentraMappa();
            ImpostaPinMappa();
        });
    }

    public void DeregistraPerScaricamentoNegoziCompletato()
    {
        if (WeakReferenceMessenger.Default.IsRegistered<ScaricamentoNegoziCompletatoMessage>(this))
        {
            WeakReferenceMessenger.Default.Unregister<ScaricamentoNegoziCompletatoMessage>(this);
        }
    }

    #endregion
    /// <summary>
    /// Returning true consumes the hardware back button, so it never leaves this page.
    /// </summary>
    protected override bool OnBackButtonPressed() => true;
}
