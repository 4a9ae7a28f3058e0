/*
 * Builds the ticket page: a new view model becomes its binding context before the layout loads.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class TicketPage : BasePage
{
    public TicketPage()
	{
		var vm = new TicketPageViewModel();

        BindingContext = vm;
        this.viewModel = vm;

		InitializeComponent();
	}
}
