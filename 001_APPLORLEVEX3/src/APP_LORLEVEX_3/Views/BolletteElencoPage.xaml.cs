/*
 * Ties the bills list page to the messenger while it is on screen. On appearing, it asks the view
 * model to subscribe to its messages, subscribes itself to the filtering message and sizes the
 * grid rows. On disappearing, it undoes each subscription. Row heights depend on whether filter
 * chips exist and, on iOS, on screen and tab bar height.
 */
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.ViewModels;
using APP_LORLEVEX_3.Services.PartialMethods;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Devices;

namespace APP_LORLEVEX_3.Views;

public partial class BolletteElencoPage : BasePage
{
    #region CAMPI PRIVATI
    private BolletteElencoPageViewModel viewModel;
    #endregion

    public BolletteElencoPage(BolletteElencoPageViewModel vm) 
	{
		InitializeComponent();
        BindingContext = vm;
        viewModel = vm;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        viewModel.RegistraPerCambioFornitura();

        viewModel.RegistraPerChipAttivato();

        viewModel.RegistraPerChipDisattivato();

        RegistraPerFiltraggioEseguito();

        ImpostaAltezzeRows();
    }
    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        viewModel.DeregistraPerCambioFornitura();

        viewModel.DeregistraPerChipAttivato();

        viewModel.DeregistraPerChipDisattivato();

        DeregistraPerFiltraggioEseguito();
    }

    private void ImpostaAltezzeRows()
    {
        // The chip strip gets 50 units only when at least one filter is selected.
        double altezzaChipContainer = viewModel.FiltriSelezionati.Count > 0 ? 50 : 0;

        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            var tabBarHeigthService = new TabBarHeigthService();

            var tabBarHeigth = tabBarHeigthService.GetTabBarHeigth(false);

            // Pixels divided by density give device-independent units; e.g. 2532 / 3 = 844, and
            // with a tab bar of 83 and no chips row 1 gets 844 - 230 - 83 = 531.
            var displayHeigth = DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density;

            grid_container.RowDefinitions[1] = new RowDefinition { Height = new GridLength(displayHeigth - 230 - tabBarHeigth - altezzaChipContainer) };
        }

        grid_container.RowDefinitions[2] = new RowDefinition { Height = new GridLength(140 + altezzaChipContainer) };
    }

    #region AREA MESSENGER

    public void RegistraPerFiltraggioEseguito()
    {
        // WeakReferenceMessenger throws if a recipient registers twice for one message type, so
        // repeat appearances return here.
        if (WeakReferenceMessenger.Default.IsRegistered<BolletteFiltraggioEseguitoMessage>(this))
        {
            return;
        }

        WeakReferenceMessenger.Default.Register<BolletteFiltraggioEseguitoMessage>(this, (d, m) =>
        {
            // Filtering can change the chip count, so the heights are recomputed.
            ImpostaAltezzeRows();
        });
    }

    public void DeregistraPerFiltraggioEseguito()
    {
        if (WeakReferenceMessenger.Default.IsRegistered<BolletteFiltraggioEseguitoMessage>(this))
        {
            WeakReferenceMessenger.Default.Unregister<BolletteFiltraggioEseguitoMessage>(this);
        }
    }

    #endregion
}
