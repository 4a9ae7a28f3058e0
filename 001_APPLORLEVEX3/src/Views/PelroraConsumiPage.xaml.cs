/*
 * Builds in code the card shown for each consumption activity: a tappable white frame with the
 * activity name, a nested list of its visible appliances, a 100x100 progress arc with percentage
 * and period kWh, and a count of extra appliances. A tap passes the item's ActivityId to
 * ApriInfoAttivitaCommand on the enclosing ContentPage's binding context. The percentage text and
 * an hourglass image are toggled from the same PercentageIsPresent flag, one directly and one
 * through the inverting converter. Styles and that converter come from FindResource, and the
 * nested appliance template receives the same root.
 */
using APP_LORLEVEX_3.Controls;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace APP_LORLEVEX_3.Views;

public partial class PelroraConsumiPage : BasePage
{
	private sealed partial class ActivityItemTemplate
	{
		/// <summary>
		/// Every call builds a fresh control tree, so it can serve as a DataTemplate factory; all
		/// bindings read from whatever item becomes the card's BindingContext.
		/// </summary>
		internal object LoadDataTemplate()
		{
			var card = new Frame
			{
				BackgroundColor = Colors.White,
				BorderColor = Colors.White,
				Margin = new Thickness(0, 0, 0, 20),
				CornerRadius = 20
			};

			var appliancesCollection = new CollectionView { StyleId = "collection_attivita" };
			// The card gets its own name scope, so "collection_attivita" resolves separately
			// inside each card instead of clashing between cards.
			var nameScope = new NameScope();
			NameScope.SetNameScope(card, nameScope);
			((INameScope)nameScope).RegisterName("collection_attivita", appliancesCollection);

			var tap = new TapGestureRecognizer();
			// The card's BindingContext is the item rather than the page model, so the command is
			// fetched from the nearest ContentPage ancestor, while the parameter below still binds
			// to the item.
			tap.SetBinding(TapGestureRecognizer.CommandProperty,
				new Binding("BindingContext.ApriInfoAttivitaCommand",
					source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(ContentPage))));
			tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("ActivityId"));
			card.GestureRecognizers.Add(tap);

			var content = new StackLayout();

			var nameLabel = new Label
			{
				Style = (Style)FindResource("TextBold15"),
				VerticalTextAlignment = TextAlignment.Center
			};
			nameLabel.SetBinding(Label.TextProperty, new Binding("ActivityName"));
			content.Children.Add(nameLabel);

			// The star column gives the appliance list the leftover width, and the auto column 1
			// holds the arc.
			var detailsGrid = new Grid
			{
				ColumnDefinitions =
				{
					new ColumnDefinition(GridLength.Star),
					new ColumnDefinition(GridLength.Auto)
				},
				Margin = new Thickness(0, 5, 3, 0)
			};

			appliancesCollection.SetBinding(ItemsView.ItemsSourceProperty, new Binding("VisibleAppliances"));
			appliancesCollection.SelectionMode = SelectionMode.None;
			// With no selection and input transparency, the list does not handle touches itself.
			appliancesCollection.InputTransparent = true;
			appliancesCollection.VerticalScrollBarVisibility = ScrollBarVisibility.Never;
			// The nested template shares root, so its resource lookups use the same dictionaries
			// as this card.
			var applianceTemplate = new ApplianceListTemplates.ApplianceActivityTemplate { root = root };
			appliancesCollection.ItemTemplate = new DataTemplate(applianceTemplate.LoadDataTemplate);
			detailsGrid.Children.Add(appliancesCollection);

			var progressGrid = new Grid();
			Grid.SetColumn(progressGrid, 1);

			var progressArc = new ProgressArcView
			{
				HeightRequest = 100,
				WidthRequest = 100
			};
			progressArc.SetBinding(ProgressArcView.ProgressProperty, new Binding("Percentage"));
			progressGrid.Children.Add(progressArc);

			var percentageLayout = new StackLayout
			{
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center
			};
			// The percentage block and the hourglass below are mutually exclusive. When
			// PercentageIsPresent is false, the inverted binding shows the hourglass.
			percentageLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("PercentageIsPresent"));

			var percentageLabel = new Label
			{
				LineBreakMode = LineBreakMode.WordWrap,
				HorizontalOptions = LayoutOptions.Center,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				Style = (Style)FindResource("TextBold20")
			};
			// For example, a Percentage of 42 displays "42%" and a consumption of 3.5 displays
			// "3.5kWh".
			percentageLabel.SetBinding(Label.TextProperty, new Binding("Percentage", stringFormat: "{0}%"));
			percentageLayout.Children.Add(percentageLabel);

			var consumptionLabel = new Label
			{
				Style = (Style)FindResource("TextRegular13"),
				VerticalOptions = LayoutOptions.Center,
				TextColor = (Color)FindResource("EntryPlaceHolderColor"),
				HorizontalOptions = LayoutOptions.Center,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Center
			};
			consumptionLabel.SetBinding(Label.TextProperty, new Binding("TotalPeriodConsumption", stringFormat: "{0}kWh"));
			percentageLayout.Children.Add(consumptionLabel);
			progressGrid.Children.Add(percentageLayout);

			var waitingImage = new Image
			{
				Source = ImageSource.FromFile("icona_clessidra"),
				WidthRequest = 30,
				HeightRequest = 30
			};
			waitingImage.SetBinding(VisualElement.IsVisibleProperty,
				new Binding("PercentageIsPresent", converter: (IValueConverter)FindResource("invertBooleanConverter")));
			progressGrid.Children.Add(waitingImage);

			detailsGrid.Children.Add(progressGrid);
			content.Children.Add(detailsGrid);

			var extraAppliancesLabel = new Label
			{
				Style = (Style)FindResource("TextBold13"),
				VerticalTextAlignment = TextAlignment.Center
			};
			extraAppliancesLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ExtraAppliancesIsPresent"));
			// For example, an ExtraAppliancesCount of 3 shows "+ 3 elettrodomestici", only while
			// ExtraAppliancesIsPresent is true.
			extraAppliancesLabel.SetBinding(Label.TextProperty, new Binding("ExtraAppliancesCount", stringFormat: "+ {0} elettrodomestici"));
			content.Children.Add(extraAppliancesLabel);

			card.Content = content;
			return card;
		}

		/// <summary>
		/// Looks in root's resources first and falls back to the application dictionary, so a key
		/// defined in both places uses root's copy.
		/// </summary>
		private object FindResource(string key)
		{
			if (root.Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current.Resources[key];
		}
	}
}
