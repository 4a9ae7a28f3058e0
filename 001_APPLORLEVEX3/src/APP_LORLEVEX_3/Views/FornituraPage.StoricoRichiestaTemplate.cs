/*
 * Builds a MAUI DataTemplate for FornituraPage that creates its content from
 * StoricoRichiestaDataTemplate.
 */
#nullable disable
namespace APP_LORLEVEX_3.Views;

using Microsoft.Maui.Controls;
using APP_LORLEVEX_3.DataTemplates;

public partial class FornituraPage : global::APP_LORLEVEX_3.Views.BasePage
{
    private static DataTemplate CreateStoricoRichiestaTemplate()
    {
        // The factory lambda runs on each CreateContent call, so every rendered item gets its own
        // view instance.
        return new DataTemplate(() => new StoricoRichiestaDataTemplate());
    }
}
