/*
 * Code-behind for an onboarding page that writes each answer into the view model's RisposteUtente
 * dictionary, keyed by the row's VariableName. The picker and entry handlers get that row from the
 * control's own BindingContext. A layout handler re-measures the scroll view.
 */
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.ViewModels;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using System.ComponentModel;

namespace APP_LORLEVEX_3.Views;

public partial class PelroraOnboardingPage : BasePage
{
    PelroraOnboardingPageViewModel viewModel;
    public PelroraOnboardingPage(PelroraOnboardingPageViewModel vm)
    {
        InitializeComponent();

        BindingContext = vm;
        viewModel = vm;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
    }

	private void OnSelectionChanged(object sender, EventArgs e)
	{
        var picker = sender as Picker;
        KeyValueViewModel riga = (KeyValueViewModel)picker.BindingContext;
        // Each item must be a KeyValuePair<int, string>; only the int Key is stored.
        var valoreSelezionato = (KeyValuePair<int, string>)picker.SelectedItem;
        ((PelroraOnboardingPageViewModel)BindingContext).RisposteUtente[riga.VariableName] = valoreSelezionato.Key;
    }

    private void EntryWithBorderAndValidation_Unfocused(object sender, FocusEventArgs e)
    {
        var entry = sender as EntryWithBorderAndValidation;
        KeyValueViewModel riga = (KeyValueViewModel)entry.BindingContext;

        // On failed parsing TryParse sets valore to 0 and the text is reset to "0", so "abc"
        // stores 0 and shows "0".
        if (!int.TryParse(entry.TextEntry, out int valore))
        {
            entry.TextEntry = "0";
        }

        ((PelroraOnboardingPageViewModel)BindingContext).RisposteUtente[riga.VariableName] = valore;
    }

    /// <summary>
    /// Runs for every property change on the layout, without checking e.PropertyName.
    /// </summary>
    private void ProblematicStackLayout_PropertyChanged(object sender, PropertyChangedEventArgs e)
	{
        // This triggers a recalculation of the content size
        (scrollViewBody as IView)?.InvalidateMeasure();
    }
}
