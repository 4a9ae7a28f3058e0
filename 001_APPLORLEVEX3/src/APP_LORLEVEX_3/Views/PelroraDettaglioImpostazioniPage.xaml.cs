/*
 * Binds a settings-detail page to its view model, loads data through Init each time the page
 * appears, and writes picker and entry edits straight into RisposteUtente, keyed by each row's
 * VariableName.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class PelroraDettaglioImpostazioniPage : BasePage
{
    private readonly PelroraDettaglioImpostazioniPageViewModel viewModel;
    public PelroraDettaglioImpostazioniPage(PelroraDettaglioImpostazioniPageViewModel vm)
	{
		InitializeComponent();

		BindingContext = vm;

        viewModel = vm;
    }

    /// <summary>
    /// Runs on every appearance, so Init may run many times for one page instance.
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing();

        if (this.BindingContext is PelroraDettaglioImpostazioniPageViewModel)
        {
            await viewModel.Init();
        }
    }

    private void OnSelectionChanged(object sender, EventArgs e)
    {
        var typedSender = sender as Picker;

        var keyValueViewModel = (KeyValueViewModel)typedSender.BindingContext;

        // Items are assumed to be KeyValuePair<int, string>; only the Key is stored.
        var selectedOption = (KeyValuePair<int, string>)typedSender.SelectedItem;

        ((PelroraDettaglioImpostazioniPageViewModel)BindingContext).RisposteUtente[keyValueViewModel.VariableName] = selectedOption.Key;
    }

    private void EntryWithBorderAndValidation_Unfocused(object sender, FocusEventArgs e)
    {
        var typedSender = sender as Controls.EntryWithBorderAndValidation;

        var keyValueViewModel = (KeyValueViewModel)typedSender.BindingContext;

        // A failed parse leaves valore at 0, so "abc" is shown as "0" and 0 is stored.
        if (!int.TryParse(typedSender.TextEntry, out var valore))
        {
            typedSender.TextEntry = "0";
        }

        ((PelroraDettaglioImpostazioniPageViewModel)BindingContext).RisposteUtente[keyValueViewModel.VariableName] = valore;
    }

    /// <summary>
    /// Any layout property change makes the scroll view remeasure its content.
    /// </summary>
    private void ProblematicStackLayout_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        (scrollViewBody as IView)?.InvalidateMeasure();
    }
}
