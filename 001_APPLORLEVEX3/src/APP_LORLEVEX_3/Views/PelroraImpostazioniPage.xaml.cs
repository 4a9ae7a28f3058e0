/*
 * Binds the page to its injected view model, re-initializes that view model each time the page
 * appears, and asks the scroll view to re-measure when a watched stack layout's property changes.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class PelroraImpostazioniPage : BasePage
{
    #region Fields

    private PelroraImpostazioniPageViewModel viewModel;

    #endregion

    #region Constructor

    public PelroraImpostazioniPage(PelroraImpostazioniPageViewModel vm)
    {
        InitializeComponent();

        BindingContext = vm;
        viewModel = vm;
    }

    #endregion

    #region Methods

    protected async override void OnAppearing()
    {
        base.OnAppearing();
        // Runs on every appearance, not just the first, so returning to the page reloads its
        // state.
        await viewModel.Reinizializza();
    }

    /// <summary>
    /// Invalidating the scroll view's measure lets it resize to fit the stack layout after that
    /// layout changes.
    /// </summary>
    private void ProblematicStackLayout_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        (scrollViewBody as IView)?.InvalidateMeasure();
    }

    #endregion
}
