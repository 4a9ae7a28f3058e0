using APP_LORLEVEX_3.Controls;

namespace APP_LORLEVEX_3.Views;

public partial class TicketCreazionePage : BasePage
{
}
