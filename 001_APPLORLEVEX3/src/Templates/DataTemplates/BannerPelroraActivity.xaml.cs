/*
 * Grid-based banner template whose bordered container is sized to 80 percent of the device screen
 * width.
 */
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.ViewModels;
using Microsoft.Maui.Devices;

namespace APP_LORLEVEX_3.DataTemplates;

public partial class BannerPelroraActivityDataTemplate : Grid
{
	public BannerPelroraActivityDataTemplate()
	{
		InitializeComponent();
		// Pixel width divided by density gives device-independent units, so 1080 px at density
		// 2.75 yields about 314 units.
		border_container.WidthRequest = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density * 0.8;
	}
}
