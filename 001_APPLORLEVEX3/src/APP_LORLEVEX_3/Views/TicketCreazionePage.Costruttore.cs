/*
 * Builds the page and uses the given view model both as binding context and as the viewModel
 * field.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class TicketCreazionePage
{
    public TicketCreazionePage(TicketCreazionePageViewModel vm)
    {
        InitializeComponent();
        BindingContext = viewModel = vm;
    }
}
