/*
 * Shows the ticket list page, taking its view model through the constructor and making it the
 * binding context.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class TicketElencoPage : BasePage
{
	private TicketElencoPageViewModel viewModel;
	
	public TicketElencoPage(TicketElencoPageViewModel vm)
	{
		InitializeComponent();

		BindingContext = vm;

		viewModel = vm;
	}
}
