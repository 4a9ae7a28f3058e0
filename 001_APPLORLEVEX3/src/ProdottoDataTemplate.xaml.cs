/*
 * Grid item template that sets its bordered container's width to 80% of the main display's width.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.DataTemplates;

public partial class ProdottoDataTemplate : Grid
{
	public ProdottoDataTemplate()
	{
		InitializeComponent();
		// Pixels divided by density give device-independent units, e.g. 1080/2.75*0.8 ≈ 314; the
		// width is set only once, at construction.
		border_container.WidthRequest = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density * 0.8;
	}
}
