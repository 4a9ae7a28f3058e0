/*
 * Builds the page, then sets two item templates: the activity list uses an ActivityItemTemplate
 * whose root is this page, and the appliance list uses LoadElettrodomesticoConsumiTemplate.
 * Finally it binds the view model.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class PelroraConsumiPage
{
    public PelroraConsumiPage(PelroraConsumiPageViewModel vm)
    {
        InitializeComponent();
        collection_attivita_casa.ItemTemplate = new DataTemplate(new ActivityItemTemplate { root = this }.LoadDataTemplate);
        collection_elettrodomestici.ItemTemplate = new DataTemplate(LoadElettrodomesticoConsumiTemplate);
        BindingContext = vm;
    }

    private sealed partial class ActivityItemTemplate
    {
        internal PelroraConsumiPage root;
    }
}
