using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.TemplateSelectors;

/// <summary>
/// Nelle liste a pagine l'ultimo elemento è il view model della pagina stessa, che porta
/// OnCaricaAltreCommand e PossoProvareACaricareAltriItem: per lui il pulsante "carica altri",
/// per gli altri elementi il modello standard.
/// </summary>
public class ListViewLoadMoreTemplateSelector : DataTemplateSelector
{
    public DataTemplate LoadMoreTemplate { get; set; }

    public DataTemplate StandardTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        return item is BaseViewModel ? LoadMoreTemplate : StandardTemplate;
    }
}
