/*
 * Builds in code the ticket creation form: a scrolling vertical stack of pickers, read-only
 * labels, a message editor and buttons, each tied by binding to the page's binding context. User
 * choices and message text flow back to the view model through two-way bindings, and each button
 * hands its tap to a view model command. The controls hold no state of their own, so the bindings
 * resolve only against a context that exposes these property names.
 */
using System;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui.Controls;

namespace APP_LORLEVEX_3.Views;

public partial class TicketCreazionePage : BasePage
{
	// Inizializziamo il ViewModel
	private TicketCreazionePageViewModel viewModel;

	private View CreaLayout()
	{
		var invertedBoolConverter = new InvertedBoolConverter();
		var stringNotEmptyConverter = new IsStringNotNullOrEmptyConverter();

		var backButton = new Button { Text = "Indietro", HorizontalOptions = LayoutOptions.Start };
		backButton.SetBinding(Button.CommandProperty, nameof(TicketCreazionePageViewModel.BackCommand));

		// Lists every TipoFornitura value in declaration order.
		var tipoFornituraPicker = new Picker { ItemsSource = Enum.GetValues(typeof(TipoFornitura)) };
		// This is a plain string path into the nested Ticket, so unlike the nameof paths it is not
		// checked at compile time; TwoWay writes the chosen enum value back into Ticket.
		tipoFornituraPicker.SetBinding(Picker.SelectedItemProperty, "Ticket.TipoFornituraAsEnum", BindingMode.TwoWay);

		var nomeFornituraLabel = new Label();
		nomeFornituraLabel.SetBinding(Label.TextProperty, "Ticket.NomeFornitura");

		var podPdrLabel = new Label();
		podPdrLabel.SetBinding(Label.TextProperty, "Ticket.PODPDRString");

		var podPdrIdLabel = new Label();
		podPdrIdLabel.SetBinding(Label.TextProperty, "Ticket.PODPDRID");

		var fornituraPicker = new Picker { Title = "Fornitura" };
		fornituraPicker.SetBinding(Picker.ItemsSourceProperty, nameof(TicketCreazionePageViewModel.FornitureDisponibili));
		fornituraPicker.SetBinding(Picker.SelectedItemProperty, nameof(TicketCreazionePageViewModel.FornituraSelezionata), BindingMode.TwoWay);

		var tipoRichiestaPicker = new Picker { Title = "Tipo richiesta" };
		tipoRichiestaPicker.SetBinding(Picker.ItemsSourceProperty, nameof(TicketCreazionePageViewModel.TipiRichiesta));
		tipoRichiestaPicker.SetBinding(Picker.SelectedItemProperty, nameof(TicketCreazionePageViewModel.TipoRichiestaSelezionata), BindingMode.TwoWay);

		var argomentoPicker = new Picker { Title = "Argomento" };
		argomentoPicker.SetBinding(Picker.ItemsSourceProperty, nameof(TicketCreazionePageViewModel.Argomenti));
		argomentoPicker.SetBinding(Picker.SelectedItemProperty, nameof(TicketCreazionePageViewModel.ArgomentoSelezionato), BindingMode.TwoWay);

		// The editor grows with its text as the user types.
		var messaggioEditor = new Editor { Placeholder = "Messaggio", AutoSize = EditorAutoSizeOption.TextChanges };
		messaggioEditor.SetBinding(Editor.TextProperty, nameof(TicketCreazionePageViewModel.TestoMessaggio), BindingMode.TwoWay);

		var allegaButton = new Button { Text = "Allega file" };
		allegaButton.SetBinding(Button.CommandProperty, nameof(TicketCreazionePageViewModel.AllegaFileCommand));
		// Reads the same flag as the delete button through the inverter: true shows only delete
		// and false shows only attach, so exactly one of the two is on screen at a time.
		allegaButton.SetBinding(VisualElement.IsVisibleProperty, nameof(TicketCreazionePageViewModel.PossoEliminareDocumento), converter: invertedBoolConverter);

		var eliminaButton = new Button { Text = "Elimina documento" };
		eliminaButton.SetBinding(VisualElement.IsVisibleProperty, nameof(TicketCreazionePageViewModel.PossoEliminareDocumento));
		eliminaButton.SetBinding(Button.CommandProperty, nameof(TicketCreazionePageViewModel.EliminaDocumentoCommand));

		var erroreLabel = new Label { TextColor = Colors.Red };
		erroreLabel.SetBinding(Label.TextProperty, nameof(TicketCreazionePageViewModel.ErroreCaricamentoDocumento));
		// Text and visibility share one source: null or empty hides the label, and any other text
		// shows it.
		erroreLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(TicketCreazionePageViewModel.ErroreCaricamentoDocumento), converter: stringNotEmptyConverter);

		var inviaButton = new Button { Text = "Invia" };
		inviaButton.SetBinding(Button.CommandProperty, nameof(TicketCreazionePageViewModel.InviaCommand));

		// Scrolling keeps the lower buttons reachable when the growing editor pushes them past the
		// bottom of the screen.
		return new ScrollView
		{
			Content = new VerticalStackLayout
			{
				Spacing = 10,
				Padding = new Thickness(16),
				Children =
				{
					backButton,
					tipoFornituraPicker,
					nomeFornituraLabel,
					podPdrLabel,
					podPdrIdLabel,
					fornituraPicker,
					tipoRichiestaPicker,
					argomentoPicker,
					messaggioEditor,
					allegaButton,
					eliminaButton,
					erroreLabel,
					inviaButton
				}
			}
		};
	}
}
