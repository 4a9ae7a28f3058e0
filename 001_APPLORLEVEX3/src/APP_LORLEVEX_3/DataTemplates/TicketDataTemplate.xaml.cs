/*
 * Ticket row whose tap navigates to the TicketPage route, passing its bound Ticket under the key
 * "Ticket"; any other binding context does nothing.
 */
using APP_LORLEVEX_3.Models;

namespace APP_LORLEVEX_3.DataTemplates;

public partial class TicketDataTemplate : Grid
{
    public TicketDataTemplate()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Apre il dettaglio del ticket toccato.
    /// </summary>
    private async void Ticket_Tapped(object sender, TappedEventArgs e)
    {
        if (BindingContext is Ticket ticket)
            await Shell.Current.GoToAsync("TicketPage", new Dictionary<string, object> { { nameof(Ticket), ticket } });
    }
}
