using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class PelroraConsumiPage
{
    public PelroraConsumiPage(PelroraConsumiPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }

    private sealed partial class ActivityItemTemplate
    {
        internal PelroraConsumiPage root;
    }

    /// <summary>
    /// Elettrodomestici di un'attività: lo stesso modello di ApplianceListTemplates.ApplianceActivityTemplate.
    /// </summary>
    private sealed class ApplianceItemTemplate
    {
        internal PelroraConsumiPage root;

        internal object LoadDataTemplate()
        {
            return new ApplianceListTemplates.ApplianceActivityTemplate { root = root }.LoadDataTemplate();
        }
    }
}
