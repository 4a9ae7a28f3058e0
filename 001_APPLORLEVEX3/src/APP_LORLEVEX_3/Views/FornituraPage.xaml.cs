/*
 * Binds the page to its view model, keeps the view model registered only while the page is shown,
 * and re-measures both scroll views when a watched layout changes.
 */
using APP_LORLEVEX_3.ViewModels;
using Microsoft.Maui;

namespace APP_LORLEVEX_3.Views;
public partial class FornituraPage : BasePage
{
	FornituraPageViewModel viewModel;
	public FornituraPage(FornituraPageViewModel vm)
	{
		InitializeComponent();
        this.BindingContext = vm;
		viewModel = vm;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        viewModel.RegistraPerInvioDocumentiStoricoRichiesta();
    }

    protected override void OnDisappearing()
    {
        // Runs before base handling, the reverse of the order in OnAppearing.
        viewModel.DeregistraPerInvioDocumentiStoricoRichiesta();
        base.OnDisappearing();
    }

    /// <summary>
    /// Fires on any property change, so both scroll views recompute their size.
    /// </summary>
    private void ProblematicStackLayout_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        ((IView)scrollViewBodyFornitura)?.InvalidateMeasure();
        ((IView)scrollViewBody)?.InvalidateMeasure();
    }
}
