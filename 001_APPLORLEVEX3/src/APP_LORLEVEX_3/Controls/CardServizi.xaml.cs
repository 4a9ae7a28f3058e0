/*
 * Builds, entirely in code, a white rounded card with a "Servizi" title, a divider, and a grid of
 * three tappable service chips: email and SMS share the top row, and bank spans the bottom row. An
 * error message sits over the same area. Every binding uses this control as its source, so
 * Larghezza, ErroreScaricamentoServizi, Servizio and the button commands are read from the
 * control's own properties. The grid and the error label are bound to the same flag, one through
 * the inverting converter, so only one of them shows.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Controls
{
	public partial class CardServizi : Grid
	{
		public CardServizi()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			HorizontalOptions = LayoutOptions.FillAndExpand;
			HeightRequest = 240;
			VerticalOptions = LayoutOptions.StartAndExpand;

			var card = new Border
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Colors.White,
				StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(20) },
				Margin = new Thickness(0, 0, 8, 0),
				StrokeThickness = 0
			};
			card.SetBinding(VisualElement.WidthRequestProperty, new Binding("Larghezza", source: this));

			var contenutoCard = new Grid();

			var pannello = new VerticalStackLayout { Padding = new Thickness(16, 12, 16, 12) };

			var intestazione = new Grid
			{
				ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star)),
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			var titolo = new Label
			{
				Text = "Servizi",
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.Center,
				Style = (Style)TrovaRisorsa("TextBold20")
			};
			intestazione.Children.Add(titolo);
			pannello.Children.Add(intestazione);

			var separatore = new Border
			{
				BackgroundColor = (Color)TrovaRisorsa("EntryBorderColor"),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = 1,
				Margin = new Thickness(0, 10, 0, 10)
			};
			pannello.Children.Add(separatore);

			var griglia = new Grid
			{
				RowDefinitions = new RowDefinitionCollection(new RowDefinition(new GridLength(80)), new RowDefinition(new GridLength(80))),
				ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star)),
				RowSpacing = 5,
				ColumnSpacing = 5,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Colors.White
			};
			griglia.SetBinding(VisualElement.IsVisibleProperty, new Binding("ErroreScaricamentoServizi", converter: (IValueConverter)TrovaRisorsa("invertBooleanConverter"), source: this));

			var chipEmail = CreaChipServizio("Bolletta via email", "Servizio.StatoEmailAsEnum", "ButtonEmail");
			Grid.SetColumn(chipEmail, 0);
			Grid.SetRow(chipEmail, 0);
			griglia.Children.Add(chipEmail);

			var chipSms = CreaChipServizio("Notifiche SMS", "Servizio.StatoSmsAsEnum", "ButtonSms");
			Grid.SetColumn(chipSms, 1);
			Grid.SetRow(chipSms, 0);
			griglia.Children.Add(chipSms);

			var chipBanca = CreaChipServizio("Domiciliazione bancaria", "Servizio.StatoBankAsEnum", "ButtonBank");
			Grid.SetColumnSpan(chipBanca, 2);
			Grid.SetRow(chipBanca, 1);
			griglia.Children.Add(chipBanca);

			pannello.Children.Add(griglia);
			contenutoCard.Children.Add(pannello);

			var messaggioErrore = new Label
			{
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Style = (Style)TrovaRisorsa("TextBold18"),
				Padding = new Thickness(16, 12, 16, 12),
				LineBreakMode = LineBreakMode.WordWrap,
				TextColor = Colors.Black,
				Text = "Errore durante il reperimento dei dati relativi ai servizi. Riprova aggiornando la pagina"
			};
			messaggioErrore.SetBinding(VisualElement.IsVisibleProperty, new Binding("ErroreScaricamentoServizi", source: this));
			contenutoCard.Children.Add(messaggioErrore);

			card.Content = contenutoCard;
			Children.Add(card);
		}

		private Border CreaChipServizio(string titolo, string percorsoStato, string percorsoComando)
		{
			var chip = new Border
			{
				BackgroundColor = (Color)TrovaRisorsa("StatusChipGreenBackground"),
				StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(8) },
				StrokeThickness = 0,
				Padding = new Thickness(10, 0, 10, 0)
			};
			// The chip starts with the green background. These triggers swap the background by
			// state, so a state matching none of the three values leaves it green.
			chip.Triggers.Add(CreaTriggerStato(typeof(Border), percorsoStato, StatoServizio.Attivo, VisualElement.BackgroundProperty, "StatusChipGreenBackground"));
			chip.Triggers.Add(CreaTriggerStato(typeof(Border), percorsoStato, StatoServizio.NonAttivo, VisualElement.BackgroundProperty, "StatusChipRedBackground"));
			chip.Triggers.Add(CreaTriggerStato(typeof(Border), percorsoStato, StatoServizio.InAttivazione, VisualElement.BackgroundProperty, "StatusChipYellowBackground"));

			var tocco = new TapGestureRecognizer();
			// Tapping runs the command found at percorsoComando and passes
			// Servizio.ServiziModificabili as its parameter.
			tocco.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(percorsoComando, source: this));
			tocco.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Servizio.ServiziModificabili", source: this));
			chip.GestureRecognizers.Add(tocco);

			var contenuto = new Grid
			{
				RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star))
			};

			var contenitoreIndicatore = new Grid
			{
				HorizontalOptions = LayoutOptions.End,
				Padding = new Thickness(0, 8, 0, 0)
			};
			Grid.SetRow(contenitoreIndicatore, 0);

			var indicatore = new Ellipse
			{
				WidthRequest = 10,
				HeightRequest = 10,
				Fill = new SolidColorBrush((Color)TrovaRisorsa("GreenCardScoreColor"))
			};
			// The dot follows the same three states as the chip background but uses separate color
			// keys.
			indicatore.Triggers.Add(CreaTriggerStato(typeof(Ellipse), percorsoStato, StatoServizio.Attivo, Shape.FillProperty, "GreenCardScoreColor"));
			indicatore.Triggers.Add(CreaTriggerStato(typeof(Ellipse), percorsoStato, StatoServizio.NonAttivo, Shape.FillProperty, "EntryLabelColorError"));
			indicatore.Triggers.Add(CreaTriggerStato(typeof(Ellipse), percorsoStato, StatoServizio.InAttivazione, Shape.FillProperty, "ServizioInAttivazioneColor"));

			contenitoreIndicatore.Children.Add(indicatore);
			contenuto.Children.Add(contenitoreIndicatore);

			var etichetta = new Label
			{
				Text = titolo,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Start,
				Style = (Style)TrovaRisorsa("TextBold16")
			};
			Grid.SetRow(etichetta, 1);
			contenuto.Children.Add(etichetta);

			chip.Content = contenuto;
			return chip;
		}

		private DataTrigger CreaTriggerStato(Type tipo, string percorsoStato, StatoServizio stato, BindableProperty proprieta, string chiaveRisorsa)
		{
			// The trigger applies its setter while the value at percorsoStato, read from this
			// control, equals stato.
			var trigger = new DataTrigger(tipo)
			{
				Binding = new Binding(percorsoStato, source: this),
				Value = stato
			};
			trigger.Setters.Add(new Setter { Property = proprieta, Value = TrovaRisorsa(chiaveRisorsa) });
			return trigger;
		}

		/// <summary>
		/// Looks in the control's own Resources first, then in the application's resources, and
		/// returns null when neither has the key.
		/// </summary>
		private object TrovaRisorsa(string chiave)
		{
			if (Resources != null && Resources.TryGetValue(chiave, out var valore))
				return valore;
			if (Application.Current != null && Application.Current.Resources.TryGetValue(chiave, out valore))
				return valore;
			return null;
		}
	}
}
