/*
 * Builds the readings and consumption page in code: a header, a pull-to-refresh list that swaps
 * with a no-results card, a bottom bar for the selected supply and an overlaid date filter panel,
 * all driven by bindings to the view model.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.TemplateSelectors;
using APP_LORLEVEX_3.ViewModels;
using iOSPage = Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page;

namespace APP_LORLEVEX_3.Views;

public partial class LettureConsumiElencoPage : BasePage
{
	private Grid horizontalPerLarghezza;
	private Label labelIndirizzo;
	private Image closeImage;
	private CustomDatePicker datePickerPeriodoDiRiferimentoDa;
	private CustomDatePicker datePickerPeriodoDiRiferimentoA;

	public LettureConsumiElencoPage()
	{
        InitializeComponent();
    }

	/// <summary>
	/// Checks the page's resources before the application's, so a page key hides an application key
	/// of the same name. Throws if neither has it.
	/// </summary>
	private object FindResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
			return value;
		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
			return value;
		throw new KeyNotFoundException($"Static resource '{key}' not found");
	}

	private void InitializeComponent()
	{
		SetValue(iOSPage.UseSafeAreaProperty, true);
		BackgroundColor = Colors.White;
		Shell.SetNavBarIsVisible(this, false);
		Shell.SetTabBarIsVisible(this, false);

		var fornitureDataTemplate = new DataTemplate();
		fornitureDataTemplate.LoadTemplate = new FornitureDataTemplateLoader { parentValues = new object[] { fornitureDataTemplate, this }, root = this }.LoadDataTemplate;
		Resources.Add("FornitureDataTemplate", fornitureDataTemplate);

		var chipDataTemplate = new DataTemplate();
		chipDataTemplate.LoadTemplate = new ChipDataTemplateLoader { parentValues = new object[] { chipDataTemplate, this }, root = this }.LoadDataTemplate;
		Resources.Add("ChipDataTemplate", chipDataTemplate);

		var letturaConsumoDataTemplate = new DataTemplate();
		letturaConsumoDataTemplate.LoadTemplate = new LetturaConsumoDataTemplateLoader { parentValues = new object[] { letturaConsumoDataTemplate, this }, root = this }.LoadDataTemplate;
		Resources.Add("LetturaConsumoDataTemplate", letturaConsumoDataTemplate);

		var loadMoreButtonDataTemplate = new DataTemplate();
		loadMoreButtonDataTemplate.LoadTemplate = new LoadMoreButtonDataTemplateLoader { parentValues = new object[] { loadMoreButtonDataTemplate, this }, root = this }.LoadDataTemplate;
		Resources.Add("LoadMoreButtonDataTemplate", loadMoreButtonDataTemplate);

		var templateSelector = new ListViewLoadMoreTemplateSelector
		{
			LoadMoreTemplate = (DataTemplate)FindResource("LoadMoreButtonDataTemplate"),
			StandardTemplate = (DataTemplate)FindResource("LetturaConsumoDataTemplate")
		};
		Resources.Add("ListViewLoadMoreTemplateSelector", templateSelector);

		var rootGrid = new Grid
		{
			BackgroundColor = Colors.White,
			RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Auto) },
			VerticalOptions = LayoutOptions.FillAndExpand
		};

		// Header
		var headerGrid = new Grid { BackgroundColor = Colors.White, HeightRequest = 90d };
		var headerContentGrid = new Grid { Margin = new Thickness(18d, 18d, 18d, 12d) };

		var backButton = new ImageButton
		{
			HeightRequest = 40d,
			HorizontalOptions = LayoutOptions.Start,
			Source = ImageSource.FromFile("icona_back"),
			VerticalOptions = LayoutOptions.Center
		};
		backButton.SetBinding(ImageButton.CommandProperty, new Binding("BackCommand"));
		SemanticProperties.SetHint(backButton, "Indietro");
		headerContentGrid.Children.Add(backButton);

		var titleLabel = new Label
		{
			Padding = new Thickness(0d, 0d, 0d, 0d),
			HorizontalOptions = LayoutOptions.CenterAndExpand,
			LineBreakMode = LineBreakMode.WordWrap,
			Style = (Style)FindResource("TextBold20"),
			Text = "Letture e consumi",
			VerticalOptions = LayoutOptions.CenterAndExpand
		};
		headerContentGrid.Children.Add(titleLabel);
		headerGrid.Children.Add(headerContentGrid);
		rootGrid.Children.Add(headerGrid);

		// Readings list
		var listView = new ListView(ListViewCachingStrategy.RecycleElement);
		Grid.SetRow(listView, 1);
		listView.SetValue(VisualElement.BackgroundColorProperty, FindResource("GeneralGrayBackgroundColor"));
		listView.HasUnevenRows = true;
		listView.IsPullToRefreshEnabled = true;
		listView.SetBinding(ListView.IsRefreshingProperty, new Binding("IsRefreshingLettureConsumi"));
		listView.SetBinding(VisualElement.IsVisibleProperty, new Binding("DatiDisponibili"));
		listView.ItemTemplate = (DataTemplate)FindResource("ListViewLoadMoreTemplateSelector");
		listView.SetBinding(ListView.ItemsSourceProperty, new Binding("LettureConsumi"));
		listView.SetBinding(ListView.RefreshCommandProperty, new Binding("RefreshCommand"));
		listView.SelectionMode = ListViewSelectionMode.None;
		listView.SeparatorVisibility = SeparatorVisibility.None;
		listView.VerticalOptions = LayoutOptions.FillAndExpand;
		listView.VerticalScrollBarVisibility = ScrollBarVisibility.Never;
		rootGrid.Children.Add(listView);

		// No results
		var noResultsGrid = new Grid();
		Grid.SetRow(noResultsGrid, 1);
		noResultsGrid.SetValue(VisualElement.BackgroundColorProperty, FindResource("GeneralGrayBackgroundColor"));
		noResultsGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("DatiDisponibili", converter: (IValueConverter)FindResource("invertBooleanConverter")));
		noResultsGrid.VerticalOptions = LayoutOptions.FillAndExpand;

		var noResultsBorder = new Border
		{
			Margin = new Thickness(18d, 16d, 18d, 0d),
			Padding = new Thickness(16d),
			BackgroundColor = Colors.White,
			HeightRequest = 250d,
			StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(20d, 20d, 20d, 20d) },
			StrokeThickness = 0d,
			VerticalOptions = LayoutOptions.FillAndExpand
		};

		var noResultsStack = new StackLayout
		{
			Orientation = StackOrientation.Vertical,
			VerticalOptions = LayoutOptions.CenterAndExpand
		};
		noResultsStack.Children.Add(new Image
		{
			HorizontalOptions = LayoutOptions.Center,
			Source = ImageSource.FromFile("icona_nessun_risultato")
		});

		var noResultsLabel = new Label
		{
			Margin = new Thickness(0d, 16d, 0d, 0d),
			HorizontalOptions = LayoutOptions.Center,
			HorizontalTextAlignment = TextAlignment.Center,
			Style = (Style)FindResource("TextRegular18"),
			Text = "Nessun risultato disponibile per la ricerca effettuata"
		};
		noResultsLabel.SetValue(Label.TextColorProperty, FindResource("EntryPlaceHolderColor"));
		noResultsStack.Children.Add(noResultsLabel);
		noResultsBorder.Content = noResultsStack;
		noResultsGrid.Children.Add(noResultsBorder);
		rootGrid.Children.Add(noResultsGrid);

		// Bottom bar with the selected supply
		var bottomBorder = new Border
		{
			Padding = new Thickness(0d),
			BackgroundColor = Colors.White,
			HorizontalOptions = LayoutOptions.FillAndExpand,
			StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(20d, 20d, 0d, 0d) },
			StrokeThickness = 0d,
			VerticalOptions = LayoutOptions.FillAndExpand
		};
		Grid.SetRow(bottomBorder, 2);

		var bottomGrid = new Grid
		{
			Margin = new Thickness(0d, 5d, 0d, 5d),
			RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto) }
		};

		var searchGrid = new Grid
		{
			ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) }
		};
		var searchImage = new Image
		{
			Margin = new Thickness(0d, 6d, 18d, 0d),
			Aspect = Aspect.AspectFill,
			HeightRequest = 40d,
			HorizontalOptions = LayoutOptions.Start,
			Source = ImageSource.FromFile("image_button_ricerca"),
			WidthRequest = 40d
		};
		Grid.SetColumn(searchImage, 1);
		var searchTap = new TapGestureRecognizer();
		searchTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ApriPannelloRicercaCommand"));
		searchImage.GestureRecognizers.Add(searchTap);
		searchGrid.Children.Add(searchImage);
		bottomGrid.Children.Add(searchGrid);

		var supplyContainerGrid = new Grid
		{
			HeightRequest = 70d,
			VerticalOptions = LayoutOptions.FillAndExpand
		};
		Grid.SetRow(supplyContainerGrid, 2);

		var supplyBorder = new Border
		{
			Margin = new Thickness(18d, 8d, 18d, 8d),
			StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(30d, 30d, 30d, 30d) },
			StrokeThickness = 1d,
			VerticalOptions = LayoutOptions.FillAndExpand
		};
		supplyBorder.SetValue(VisualElement.BackgroundColorProperty, FindResource("BorderGroupButtonsColor"));
		supplyBorder.SetValue(Border.StrokeProperty, FindResource("ButtonEnabledBackgroundColor"));

		horizontalPerLarghezza = new Grid
		{
			ColumnDefinitions = { new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) },
			HeightRequest = 56d,
			HorizontalOptions = LayoutOptions.FillAndExpand,
			VerticalOptions = LayoutOptions.CenterAndExpand
		};

		var supplyTypeImage = new Image
		{
			Margin = new Thickness(8d),
			Aspect = Aspect.AspectFill,
			HeightRequest = 40d,
			HorizontalOptions = LayoutOptions.Start,
			WidthRequest = 40d
		};
		supplyTypeImage.SetBinding(VisualElement.OpacityProperty, new Binding("FornituraSelezionata.StatoAsEnum", converter: (IValueConverter)FindResource("StatoFornituraToOpacityConverter")));
		supplyTypeImage.SetBinding(Image.SourceProperty, new Binding("FornituraSelezionata.TipoAsEnum", converter: (IValueConverter)FindResource("EnergyTypeToImageConverter")));
		horizontalPerLarghezza.Children.Add(supplyTypeImage);

		var supplyTextGrid = new Grid
		{
			RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto) },
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetColumn(supplyTextGrid, 1);

		var supplyNameLabel = new Label
		{
			HorizontalOptions = LayoutOptions.Start,
			Style = (Style)FindResource("TextBold14"),
			VerticalOptions = LayoutOptions.Center
		};
		supplyNameLabel.SetBinding(Label.TextProperty, new Binding("FornituraSelezionata.Nome"));
		supplyTextGrid.Children.Add(supplyNameLabel);

		labelIndirizzo = new Label
		{
			HorizontalOptions = LayoutOptions.StartAndExpand,
			LineBreakMode = LineBreakMode.TailTruncation,
			MaxLines = 1,
			Style = (Style)FindResource("TextRegular10")
		};
		Grid.SetRow(labelIndirizzo, 1);
		labelIndirizzo.SetBinding(Label.TextProperty, new Binding("FornituraSelezionata.Indirizzo"));
		supplyTextGrid.Children.Add(labelIndirizzo);
		horizontalPerLarghezza.Children.Add(supplyTextGrid);

		var openSuppliesImage = new Image
		{
			Margin = new Thickness(0d, 0d, 17d, 0d),
			Aspect = Aspect.AspectFill,
			HorizontalOptions = LayoutOptions.Start,
			Rotation = 270d,
			Source = ImageSource.FromFile("icona_back")
		};
		Grid.SetColumn(openSuppliesImage, 2);
		SemanticProperties.SetHint(openSuppliesImage, "Indietro");
		var openSuppliesTap = new TapGestureRecognizer();
		openSuppliesTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("FornituraSelezionata.OnApriPaginaFornitureCommand"));
		openSuppliesImage.GestureRecognizers.Add(openSuppliesTap);
		horizontalPerLarghezza.Children.Add(openSuppliesImage);

		supplyBorder.Content = horizontalPerLarghezza;
		supplyContainerGrid.Children.Add(supplyBorder);
		bottomGrid.Children.Add(supplyContainerGrid);
		bottomBorder.Content = bottomGrid;
		rootGrid.Children.Add(bottomBorder);

		// Search panel
		var searchPanelGrid = new Grid
		{
			HorizontalOptions = LayoutOptions.FillAndExpand,
			RowDefinitions = { new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Auto) },
			VerticalOptions = LayoutOptions.FillAndExpand
		};
		Grid.SetRowSpan(searchPanelGrid, 3);
		searchPanelGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("PannelloRicercaAperto"));

		var overlayGrid = new Grid
		{
			BackgroundColor = Colors.Black,
			Opacity = 0.5,
			RowDefinitions = { new RowDefinition(new GridLength(8d, GridUnitType.Star)), new RowDefinition(new GridLength(2d, GridUnitType.Star)) }
		};
		Grid.SetRowSpan(overlayGrid, 2);

		var overlayBorder = new Border
		{
			Padding = new Thickness(0d),
			BackgroundColor = Colors.White,
			HorizontalOptions = LayoutOptions.FillAndExpand,
			StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(20d, 20d, 0d, 0d) },
			StrokeThickness = 0d,
			VerticalOptions = LayoutOptions.FillAndExpand
		};
		Grid.SetRow(overlayBorder, 1);
		overlayGrid.Children.Add(overlayBorder);
		searchPanelGrid.Children.Add(overlayGrid);

		var panelGrid = new Grid();
		Grid.SetRow(panelGrid, 1);

		var panelBorder = new Border
		{
			Padding = new Thickness(0d),
			BackgroundColor = Colors.White,
			HorizontalOptions = LayoutOptions.FillAndExpand,
			StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(20d, 20d, 0d, 0d) },
			StrokeThickness = 0d,
			VerticalOptions = LayoutOptions.FillAndExpand
		};

		var panelStack = new VerticalStackLayout
		{
			Padding = new Thickness(16d),
			VerticalOptions = LayoutOptions.FillAndExpand
		};

		var panelHeaderGrid = new Grid { HorizontalOptions = LayoutOptions.FillAndExpand };
		panelHeaderGrid.Children.Add(new Label
		{
			HorizontalOptions = LayoutOptions.StartAndExpand,
			Style = (Style)FindResource("TextBold20"),
			Text = "Filtra",
			VerticalOptions = LayoutOptions.Center
		});

		closeImage = new Image
		{
			HeightRequest = 40d,
			HorizontalOptions = LayoutOptions.End,
			Source = ImageSource.FromFile("icona_chiudi"),
			VerticalOptions = LayoutOptions.Center
		};
		AutomationProperties.SetIsInAccessibleTree(closeImage, true);
		var closeTap = new TapGestureRecognizer();
		closeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ChiudiPannelloRicercaCommand"));
		closeImage.GestureRecognizers.Add(closeTap);
		panelHeaderGrid.Children.Add(closeImage);
		panelStack.Children.Add(panelHeaderGrid);

		panelStack.Children.Add(new Label
		{
			Margin = new Thickness(0d, 16d, 0d, 0d),
			HorizontalOptions = LayoutOptions.StartAndExpand,
			Style = (Style)FindResource("TextBold18"),
			Text = "Periodo di riferimento",
			VerticalOptions = LayoutOptions.Center
		});

		var datesGrid = new Grid
		{
			ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(new GridLength(8d)), new ColumnDefinition(GridLength.Star) }
		};

		datePickerPeriodoDiRiferimentoDa = new CustomDatePicker();
		datePickerPeriodoDiRiferimentoDa.SetValue(Microsoft.Maui.Controls.Compatibility.Layout.PaddingProperty, new Thickness(0d, 12d, 0d, 0d));
		datePickerPeriodoDiRiferimentoDa.EntryName = "datePickerPeriodoDiRiferimentoDa";
		datePickerPeriodoDiRiferimentoDa.SetBinding(CustomDatePicker.SelectedDateProperty, new Binding("PeriodoRiferimentoDa"));
		datePickerPeriodoDiRiferimentoDa.SetBinding(CustomDatePicker.SelectedFromUIProperty, new Binding("PeriodoRiferimentoDaSelezionatoDaUI"));
		datePickerPeriodoDiRiferimentoDa.SetValue(CustomDatePicker.TextLabelProperty, "Da");
		datePickerPeriodoDiRiferimentoDa.SetValue(CustomDatePicker.TextPlaceholderProperty, "gg/mm/aaaa");
		datesGrid.Children.Add(datePickerPeriodoDiRiferimentoDa);

		datePickerPeriodoDiRiferimentoA = new CustomDatePicker();
		Grid.SetColumn(datePickerPeriodoDiRiferimentoA, 2);
		datePickerPeriodoDiRiferimentoA.SetValue(Microsoft.Maui.Controls.Compatibility.Layout.PaddingProperty, new Thickness(0d, 12d, 0d, 0d));
		datePickerPeriodoDiRiferimentoA.EntryName = "datePickerPeriodoDiRiferimentoA";
		datePickerPeriodoDiRiferimentoA.SetBinding(CustomDatePicker.SelectedDateProperty, new Binding("PeriodoRiferimentoA"));
		datePickerPeriodoDiRiferimentoA.SetBinding(CustomDatePicker.SelectedFromUIProperty, new Binding("PeriodoRiferimentoASelezionatoDaUI"));
		datePickerPeriodoDiRiferimentoA.SetValue(CustomDatePicker.TextLabelProperty, "A");
		datePickerPeriodoDiRiferimentoA.SetValue(CustomDatePicker.TextPlaceholderProperty, "gg/mm/aaaa");
		datesGrid.Children.Add(datePickerPeriodoDiRiferimentoA);
		panelStack.Children.Add(datesGrid);

		var dateErrorLabel = new Label
		{
			FontSize = 10d,
			HorizontalOptions = LayoutOptions.StartAndExpand,
			Text = "La data 'A' deve essere maggiore rispetto alla data 'DA'"
		};
		dateErrorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("FiltroDatePeriodoRiferimentoCoerente", converter: (IValueConverter)FindResource("invertBooleanConverter")));
		dateErrorLabel.SetValue(Label.TextColorProperty, FindResource("EntryLabelColorError"));
		panelStack.Children.Add(dateErrorLabel);

		var filterBorder = new Border
		{
			Margin = new Thickness(0d, 16d, 0d, 0d),
			HorizontalOptions = LayoutOptions.FillAndExpand,
			StrokeThickness = 0d,
			VerticalOptions = LayoutOptions.Center
		};
		filterBorder.SetValue(VisualElement.BackgroundProperty, FindResource("ButtonDisabledBackgroundColor"));

		var filterEnabledTrigger = new DataTrigger(typeof(Border)) { Binding = new Binding("PossoFiltrare"), Value = "True" };
		filterEnabledTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundProperty, Value = FindResource("ButtonEnabledBackgroundColor") });
		filterBorder.Triggers.Add(filterEnabledTrigger);

		var filterDisabledTrigger = new DataTrigger(typeof(Border)) { Binding = new Binding("PossoFiltrare"), Value = "False" };
		filterDisabledTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundProperty, Value = FindResource("ButtonDisabledBackgroundColor") });
		filterBorder.Triggers.Add(filterDisabledTrigger);

		filterBorder.StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(23d, 23d, 23d, 23d) };
		var filterTap = new TapGestureRecognizer();
		filterTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("FiltraDaPannelloCommand"));
		filterBorder.GestureRecognizers.Add(filterTap);

		var filterLabel = new Label
		{
			Margin = new Thickness(0d),
			Padding = new Thickness(10d),
			HorizontalOptions = LayoutOptions.CenterAndExpand,
			HorizontalTextAlignment = TextAlignment.End,
			Style = (Style)FindResource("TextBold18"),
			Text = "Filtra fornitura",
			VerticalTextAlignment = TextAlignment.Center
		};
		filterLabel.SetValue(Label.TextColorProperty, FindResource("ButtonDisabledTextColor"));

		var filterLabelEnabledTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("PossoFiltrare"), Value = "True" };
		filterLabelEnabledTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.White });
		filterLabel.Triggers.Add(filterLabelEnabledTrigger);

		var filterLabelDisabledTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("PossoFiltrare"), Value = "False" };
		filterLabelDisabledTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("ButtonDisabledTextColor") });
		filterLabel.Triggers.Add(filterLabelDisabledTrigger);

		filterBorder.Content = filterLabel;
		panelStack.Children.Add(filterBorder);

		var resetButton = new Button
		{
			Margin = new Thickness(0d, 16d, 0d, 0d),
			Style = (Style)FindResource("ButtonDeleteStyleDisabled"),
			Text = "Reset ricerca",
			VerticalOptions = LayoutOptions.Center
		};
		resetButton.SetBinding(Button.CommandProperty, new Binding("ResetRicercaCommand"));
		resetButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("RicercaCustomEffettuata"));

		var resetEnabledTrigger = new DataTrigger(typeof(Button)) { Binding = new Binding("RicercaCustomEffettuata"), Value = "True" };
		resetEnabledTrigger.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = FindResource("EntryLabelColorError") });
		resetEnabledTrigger.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 1d });
		resetEnabledTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent });
		resetEnabledTrigger.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = FindResource("EntryLabelColorError") });
		resetButton.Triggers.Add(resetEnabledTrigger);

		var resetDisabledTrigger = new DataTrigger(typeof(Button)) { Binding = new Binding("RicercaCustomEffettuata"), Value = "False" };
		resetDisabledTrigger.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = FindResource("ButtonDisabledTextColor") });
		resetDisabledTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("ButtonDisabledBackgroundColor") });
		resetDisabledTrigger.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 0d });
		resetButton.Triggers.Add(resetDisabledTrigger);

		panelStack.Children.Add(resetButton);
		panelBorder.Content = panelStack;
		panelGrid.Children.Add(panelBorder);
		searchPanelGrid.Children.Add(panelGrid);
		rootGrid.Children.Add(searchPanelGrid);

		// Feedback modal and busy indicator
		var feedbackModal = new FeedbackModal();
		Grid.SetRowSpan(feedbackModal, 3);
		feedbackModal.SetBinding(BindableObject.BindingContextProperty, new Binding("ModalData", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(BaseViewModel))));
		feedbackModal.SetBinding(VisualElement.IsVisibleProperty, new Binding("ModalData.ShowModal", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(BaseViewModel))));
		rootGrid.Children.Add(feedbackModal);

		var busyControl = new IsBusyControl();
		Grid.SetRowSpan(busyControl, 3);
		rootGrid.Children.Add(busyControl);

		Content = rootGrid;
	}
}
