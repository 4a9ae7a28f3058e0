/*
 * Builds the bills list page in code and binds each control by property name to the view model. A
 * back button, a search bar, active filters, a card for the selected supply and a pull-to-refresh
 * list are stacked in a five-row grid. A search panel with status options and two due-date pickers
 * sits over that grid and is shown or hidden by the view model.
 */
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Maui.Converters;

namespace APP_LORLEVEX_3.Views;


public partial class BolletteElencoPage : BasePage
{
	private CollectionView listaBollette;

	public BolletteElencoPage(BolletteElencoPageViewModel viewModel) : base(viewModel)
	{
		// Content is built before BindingContext is set; the string-path bindings resolve once the
		// context is assigned and inherited by the child controls.
		Content = CreaContenuto();
		BindingContext = viewModel;
	}

	private View CreaContenuto()
	{
		// One instance of each converter is reused by every binding below that needs it.
		var invertiBool = new InvertedBoolConverter();
		var testoNonVuoto = new IsStringNotNullOrEmptyConverter();

		// Intestazione
		var pulsanteIndietro = new Button { Text = "<" };
		pulsanteIndietro.SetBinding(Button.CommandProperty, "BackCommand");

		// Elenco bollette con aggiornamento
		listaBollette = new CollectionView();
		listaBollette.SetBinding(CollectionView.IsVisibleProperty, "DatiDisponibili");
		listaBollette.SetBinding(CollectionView.ItemsSourceProperty, "Bollette");

		var aggiornamento = new RefreshView { Content = listaBollette };
		// Pulling down runs RefreshCommand, and IsRefreshingBollette drives the spinner.
		aggiornamento.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshingBollette");
		aggiornamento.SetBinding(RefreshView.CommandProperty, "RefreshCommand");

		var nessunDato = new Label { HorizontalOptions = LayoutOptions.Center };
		// Inverted binding on the same flag as the list, so this label shows only when
		// DatiDisponibili is false.
		nessunDato.SetBinding(Label.IsVisibleProperty, new Binding("DatiDisponibili", converter: invertiBool));

		// Filtri attivi
		var filtriSelezionati = new HorizontalStackLayout { Spacing = 6 };
		filtriSelezionati.SetBinding(BindableLayout.ItemsSourceProperty, "FiltriSelezionati");

		// Ricerca per testo
		var testoRicerca = new Entry();
		// Pressing the keyboard's return key starts the text search; the text itself goes through
		// TestoRicerca.
		testoRicerca.SetBinding(Entry.ReturnCommandProperty, "EseguiRicercaPerTestoDigitatoCommand");
		testoRicerca.SetBinding(Entry.TextProperty, "TestoRicerca");

		var svuotaRicerca = new Button { Text = "X" };
		// The clear button appears only while TestoRicerca is neither null nor empty.
		svuotaRicerca.SetBinding(Button.IsVisibleProperty, new Binding("TestoRicerca", converter: testoNonVuoto));
		svuotaRicerca.SetBinding(Button.CommandProperty, "SvuotaRicercaCommand");

		var apriPannello = new Button { Text = "..." };
		apriPannello.SetBinding(Button.CommandProperty, "ApriPannelloRicercaCommand");

		// The entry takes all width left after the two buttons, which size to their content.
		var barraRicerca = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Auto)
			}
		};
		barraRicerca.Add(testoRicerca, 0, 0);
		barraRicerca.Add(svuotaRicerca, 1, 0);
		barraRicerca.Add(apriPannello, 2, 0);

		// Fornitura selezionata
		var statoFornitura = new Label();
		statoFornitura.SetBinding(Label.TextProperty, "FornituraSelezionata.StatoAsEnum");
		var tipoFornitura = new Label();
		tipoFornitura.SetBinding(Label.TextProperty, "FornituraSelezionata.TipoAsEnum");
		var nomeFornitura = new Label { FontAttributes = FontAttributes.Bold };
		nomeFornitura.SetBinding(Label.TextProperty, "FornituraSelezionata.Nome");
		var indirizzoFornitura = new Label();
		indirizzoFornitura.SetBinding(Label.TextProperty, "FornituraSelezionata.Indirizzo");

		var apriForniture = new TapGestureRecognizer();
		// The tap command is read from the selected supply object itself, not from the page's view
		// model.
		apriForniture.SetBinding(TapGestureRecognizer.CommandProperty, "FornituraSelezionata.OnApriPaginaFornitureCommand");

		var schedaFornitura = new VerticalStackLayout
		{
			Padding = 8,
			Children = { statoFornitura, tipoFornitura, nomeFornitura, indirizzoFornitura }
		};
		schedaFornitura.GestureRecognizers.Add(apriForniture);

		// Pannello di ricerca
		var chiudiPannello = new Button { Text = "X", HorizontalOptions = LayoutOptions.End };
		chiudiPannello.SetBinding(Button.CommandProperty, "ChiudiPannelloRicercaCommand");

		var opzioniStato = new HorizontalStackLayout { Spacing = 6 };
		opzioniStato.SetBinding(BindableLayout.ItemsSourceProperty, "StatoOptions");

		var scadenzaDa = new DatePicker();
		scadenzaDa.SetBinding(DatePicker.MaximumDateProperty, "DataMassimaPerRicerca");
		scadenzaDa.SetBinding(DatePicker.MinimumDateProperty, "DataMinimaPerRicerca");
		scadenzaDa.SetBinding(DatePicker.DateProperty, "ScadenzaBollettaDa");
		var scadenzaDaVuota = new Label { Text = "--/--/----" };
		// A dashed placeholder stands beside the picker while the view model reports no start date
		// chosen from the UI.
		scadenzaDaVuota.SetBinding(Label.IsVisibleProperty, new Binding("ScadenzaBollettaDaSelezionataDaUI", converter: invertiBool));

		var scadenzaA = new DatePicker();
		scadenzaA.SetBinding(DatePicker.MaximumDateProperty, "DataMassimaPerRicerca");
		scadenzaA.SetBinding(DatePicker.MinimumDateProperty, "DataMinimaPerRicerca");
		scadenzaA.SetBinding(DatePicker.DateProperty, "ScadenzaBollettaA");
		var scadenzaAVuota = new Label { Text = "--/--/----" };
		scadenzaAVuota.SetBinding(Label.IsVisibleProperty, new Binding("ScadenzaBollettaASelezionataDaUI", converter: invertiBool));

		var dateNonCoerenti = new Label { Text = "Intervallo di date non valido", TextColor = Colors.Red };
		// Shown in red whenever the view model flags the from/to range as not coherent.
		dateNonCoerenti.SetBinding(Label.IsVisibleProperty, new Binding("FiltroDateScadenzaBollettaCoerente", converter: invertiBool));

		var pannelloRicerca = new VerticalStackLayout
		{
			Padding = 12,
			Spacing = 8,
			BackgroundColor = Colors.White,
			Children =
			{
				chiudiPannello,
				opzioniStato,
				new HorizontalStackLayout { Spacing = 6, Children = { scadenzaDa, scadenzaDaVuota } },
				new HorizontalStackLayout { Spacing = 6, Children = { scadenzaA, scadenzaAVuota } },
				dateNonCoerenti
			}
		};
		pannelloRicerca.SetBinding(VerticalStackLayout.IsVisibleProperty, "PannelloRicercaAperto");

		// Composizione della pagina
		var contenuto = new Grid
		{
			RowDefinitions =
			{
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Star)
			}
		};
		contenuto.Add(pulsanteIndietro, 0, 0);
		contenuto.Add(barraRicerca, 0, 1);
		contenuto.Add(filtriSelezionati, 0, 2);
		contenuto.Add(schedaFornitura, 0, 3);
		contenuto.Add(aggiornamento, 0, 4);
		// Same cell as the list; with opposite visibility bindings only one of the two is shown.
		contenuto.Add(nessunDato, 0, 4);

		var pagina = new Grid();
		pagina.Add(contenuto);
		// Added last to the single-cell outer grid, so the panel draws above all the content when
		// PannelloRicercaAperto is true.
		pagina.Add(pannelloRicerca);
		return pagina;
	}
}
