/*
 * Page whose constructor receives its view model and makes it the data source for the XAML
 * bindings.
 */
using APP_LORLEVEX_3.ViewModels;


namespace APP_LORLEVEX_3.Views;

public partial class LettureConsumiElencoPage : BasePage
{
	public LettureConsumiElencoPage(LettureConsumiElencoPageViewModel lettureConsumiElencoPageViewModel)
	{
		InitializeComponent();
		
		// The page's XAML bindings take their values from this view model.
		this.BindingContext = lettureConsumiElencoPageViewModel;
    }
}
