/*
 * Binds the page to its injected view model, calls the view model's two register methods on
 * appearing and the matching deregister methods on disappearing, and on iOS resizes the grid's
 * second row to the screen.
 */
using APP_LORLEVEX_3.Services.PartialMethods;
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class ElencoForniturePage : BasePage
{
	private ElencoForniturePageViewModel viewModel;
	
	public ElencoForniturePage(ElencoForniturePageViewModel viewModel)
	{
		InitializeComponent();

		BindingContext = viewModel;
		this.viewModel = viewModel;
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();

		viewModel.RegistraPerChipDisattivato();
		viewModel.RegistraPerCambioFornitura();

		if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            double tabBarHeight = new TabBarHeigthService().GetTabBarHeigth(false);

            // Pixel height divided by density gives device-independent units, e.g. 2532 / 3 = 844,
            // so the row height becomes 844 - 163 - tabBarHeight.
            var height = DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density;

            rootGrid.RowDefinitions[1] = new() { Height = new GridLength(height - 163 - tabBarHeight) };
        }
	}

	protected override void OnDisappearing()
	{
		base.OnDisappearing();

		viewModel.DeregistraPerChipDisattivato();
		viewModel.DeregistraPerCambioFornitura();
	}
}
