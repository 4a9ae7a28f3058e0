/*
 * Page bound to the injected view model whose button toggles the device flashlight, tracking
 * on/off state locally rather than reading it from the device.
 */
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using System;


namespace APP_LORLEVEX_3.Views;

public partial class AutoletturaGasPage : BasePage
{
	/// <summary>
	/// Starts false, so the first click turns the light on.
	/// </summary>
	bool flashlightOn;
	AutoletturaPageViewModel viewModel;

	public AutoletturaGasPage(AutoletturaPageViewModel vm)
	{
		InitializeComponent();

        BindingContext = vm;
        viewModel = vm;
	}

    protected override void OnAppearing()
    {
        base.OnAppearing();
    }

    private async void Torcia_Clicked(object sender, EventArgs e)
    {
        try
        {

            if (flashlightOn)
                await Flashlight.Default.TurnOffAsync();
            else
                await Flashlight.Default.TurnOnAsync();

            // Flipped only after the await completes, so a throwing call leaves the recorded state
            // unchanged.
            flashlightOn = !flashlightOn;
        }
        catch (Exception ex)
        {
        }
    }
}
