/*
 * Builds the heir's personal-data and address form in code and attaches it to the page's
 * XAML-declared container. The view model is set as the page's BindingContext, and the generated
 * controls inherit it once they are added to the page, so every binding below resolves against it
 * by property name. The Italy/non-Italy choice switches which address fields are visible.
 * Text-validation behaviors push each field's validity back into the view model.
 */
namespace APP_LORLEVEX_3.Views;
using APP_LORLEVEX_3.Models; 
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using System.Diagnostics;
using MvvmHelpers;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DisattivazioneUtenzaStep3Page : BasePage
{
	public DisattivazioneUtenzaStep3Page(DisattivazioneUtenzaStep3PageViewModel vm)
	{
		// The view model becomes the BindingContext before InitializeComponent, so the XAML
		// bindings and the controls added next both bind to it.
		ViewModels.DisattivazioneUtenzaStep3PageViewModel? bindingContext = (ViewModels.DisattivazioneUtenzaStep3PageViewModel)(this.BindingContext = vm);

		InitializeComponent();
		// Must follow InitializeComponent, because that call creates contenitoreDatiErede; before
		// it the field is still null.
		contenitoreDatiErede.Children.Add(CreaSezioneDatiErede());
	}

	// Sezione dati anagrafici e indirizzo dell'erede
	private View CreaSezioneDatiErede()
	{
		// Shared by the non-Italian locality entry, so it shows exactly when the Italy flag is
		// false.
		var invertiBool = new InvertedBoolConverter();

		// No binding Source is set, so these paths only resolve once the control inherits the
		// page's BindingContext from its container.
		var pickerComuneAnagrafica = new Picker();
		pickerComuneAnagrafica.SetBinding(Picker.ItemsSourceProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.ComuniDisponibiliEredeAnagrafica));
		pickerComuneAnagrafica.SetBinding(Picker.SelectedItemProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.ComuneSelezionatoEredeAnagrafica), BindingMode.TwoWay);

		var datePickerNascita = new DatePicker();
		datePickerNascita.SetBinding(DatePicker.MaximumDateProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.DataMassimaPerDataNascitaErede));
		datePickerNascita.SetBinding(DatePicker.MinimumDateProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.DataMinimaPerDataNascitaErede));
		datePickerNascita.SetBinding(DatePicker.DateProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.DataNascitaErede), BindingMode.TwoWay);
		// Grays the date text while DataNascitaEredeSelezionataDaUI is false; when it turns true
		// the setter is undone and the default text color returns.
		var triggerDataNonSelezionata = new DataTrigger(typeof(DatePicker))
		{
			Binding = new Binding(nameof(DisattivazioneUtenzaStep3PageViewModel.DataNascitaEredeSelezionataDaUI)),
			Value = false
		};
		triggerDataNonSelezionata.Setters.Add(new Setter { Property = DatePicker.TextColorProperty, Value = Colors.Gray });
		datePickerNascita.Triggers.Add(triggerDataNonSelezionata);

		var pickerSesso = new Picker();
		pickerSesso.SetBinding(Picker.ItemsSourceProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.OpzioniSessoDisponibili));
		pickerSesso.SetBinding(Picker.SelectedItemProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.SessoSelezionato), BindingMode.TwoWay);

		var pickerNazione = new Picker();
		pickerNazione.SetBinding(Picker.ItemsSourceProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.NazioniDisponibili));
		pickerNazione.SetBinding(Picker.SelectedItemProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.NazioneSelezionataEredeIndirizzo), BindingMode.TwoWay);

		var sezioneItalia = new VerticalStackLayout();
		// Paired with the inverted binding on entryLocalitaNonItaliana: with
		// ItaliaSelezionataEredeIndirizzo true, province and comune show and the locality entry
		// hides; with false, the reverse.
		sezioneItalia.SetBinding(VisualElement.IsVisibleProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.ItaliaSelezionataEredeIndirizzo));

		var pickerProvincia = new Picker();
		pickerProvincia.SetBinding(Picker.ItemsSourceProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.ProvinceDisponibili));
		pickerProvincia.SetBinding(Picker.SelectedItemProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.ProvinciaSelezionataEredeIndirizzo), BindingMode.TwoWay);

		var pickerComuneIndirizzo = new Picker();
		pickerComuneIndirizzo.SetBinding(Picker.ItemsSourceProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.ComuniDisponibiliEredeIndirizzo));
		pickerComuneIndirizzo.SetBinding(Picker.SelectedItemProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.ComuneSelezionatoEredeIndirizzo), BindingMode.TwoWay);

		sezioneItalia.Children.Add(pickerProvincia);
		sezioneItalia.Children.Add(pickerComuneIndirizzo);

		var entryLocalitaNonItaliana = new Entry();
		var validazioneLocalita = new TextValidationBehavior();
		// OneWayToSource makes the behavior the only writer: it reports validity to
		// IsLocalitaNonItalianaValid, and the view model can't change the behavior's state through
		// it.
		validazioneLocalita.SetBinding(ValidationBehavior.IsValidProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.IsLocalitaNonItalianaValid), BindingMode.OneWayToSource);
		entryLocalitaNonItaliana.Behaviors.Add(validazioneLocalita);
		entryLocalitaNonItaliana.SetBinding(VisualElement.IsVisibleProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.ItaliaSelezionataEredeIndirizzo), converter: invertiBool);
		// A dotted string path into the nested RichiestaDisattivazione object; unlike nameof,
		// renaming that property won't be caught at compile time.
		entryLocalitaNonItaliana.SetBinding(Entry.TextProperty, "RichiestaDisattivazione.LocalitaNonItalianaEredeIndirizzo", BindingMode.TwoWay);

		var pickerTipoIndirizzo = new Picker();
		pickerTipoIndirizzo.SetBinding(Picker.ItemsSourceProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.TipiIndirizzoDisponibili));
		pickerTipoIndirizzo.SetBinding(Picker.SelectedItemProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.TipoIndirizzoSelezionato), BindingMode.TwoWay);

		var entryDenominazione = new Entry();
		var validazioneDenominazione = new TextValidationBehavior();
		// As with the locality, IsDenominazioneValid is written by the behavior and read by the
		// view model.
		validazioneDenominazione.SetBinding(ValidationBehavior.IsValidProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.IsDenominazioneValid), BindingMode.OneWayToSource);
		entryDenominazione.Behaviors.Add(validazioneDenominazione);
		entryDenominazione.SetBinding(Entry.TextProperty, "RichiestaDisattivazione.DenominazioneEredeIndirizzo", BindingMode.TwoWay);

		var entryCivico = new Entry();
		var validazioneCivico = new TextValidationBehavior();
		// IsCivicoValid follows the same pattern, driven by the behavior as the text changes.
		validazioneCivico.SetBinding(ValidationBehavior.IsValidProperty, nameof(DisattivazioneUtenzaStep3PageViewModel.IsCivicoValid), BindingMode.OneWayToSource);
		entryCivico.Behaviors.Add(validazioneCivico);
		entryCivico.SetBinding(Entry.TextProperty, "RichiestaDisattivazione.CivicoEredeIndirizzo", BindingMode.TwoWay);

		// Child order sets the on-screen order. sezioneItalia and entryLocalitaNonItaliana sit
		// together, so the visible one fills the same slot.
		return new VerticalStackLayout
		{
			Children =
			{
				pickerComuneAnagrafica,
				datePickerNascita,
				pickerSesso,
				pickerNazione,
				sezioneItalia,
				entryLocalitaNonItaliana,
				pickerTipoIndirizzo,
				entryDenominazione,
				entryCivico
			}
		};
	}
}
