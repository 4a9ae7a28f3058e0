/*
 * Chooses which card template shows an item at the top of the dashboard, based on the item's
 * runtime type. The six templates are assigned through the public properties, and OnSelectTemplate
 * only maps the type to one of them.
 */
using APP_LORLEVEX_3.Models;

namespace APP_LORLEVEX_3.TemplateSelectors;

/// <summary>
/// Sceglie la card in cima alla dashboard secondo il tipo dell'elemento.
/// </summary>
public class DashboardTopCardTemplateSelector : DataTemplateSelector
{
    public DataTemplate BannerTemplate { get; set; }

    public DataTemplate PelroraTargetBannerTemplate { get; set; }

    public DataTemplate PelroraActivityBannerTemplate { get; set; }

    public DataTemplate PelroraEfficiencyBannerTemplate { get; set; }

    public DataTemplate GreenCardTemplate { get; set; }

    public DataTemplate NotificationTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // The cases are checked in order against the item's type. An item matching none of them,
        // null included since type patterns never match null, falls back to BannerTemplate.
        return item switch
        {
            GreenCard => GreenCardTemplate,
            Notifica => NotificationTemplate,
            BannerPelroraTarget => PelroraTargetBannerTemplate,
            BannerPelroraActivity => PelroraActivityBannerTemplate,
            BannerPelroraEfficiency => PelroraEfficiencyBannerTemplate,
            _ => BannerTemplate
        };
    }
}
