/*
 * Builds the ticket detail page in code. A header holds a back button and a title, and a scrolling
 * body shows the supply, the opening date, a status chip and summary cards, all bound to the
 * Ticket of the page's BindingContext. A feedback modal and a busy overlay span both rows. Helper
 * methods create the repeated separators, detail cards and status triggers, and look up resources.
 */
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services;
using APP_LORLEVEX_3.ViewModels;
using Microsoft.Maui.Controls.Shapes;

namespace APP_LORLEVEX_3.Views;

public partial class TicketPage : BasePage
{
	private ScrollView scrollViewBody;

	public TicketPage()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The status chip starts red with "Da pagare". DataTriggers replace the colour and text while
	/// Ticket.StatoTicketAsEnum equals Concluso or InGestione. The overlays are added last, so they
	/// draw above the body.
	/// </summary>
	private void InitializeComponent()
	{
		Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(this, true);
		BackgroundColor = Colors.White;
		Shell.SetNavBarIsVisible(this, false);
		Shell.SetTabBarIsVisible(this, false);

		var rootGrid = new Grid
		{
			RowDefinitions =
			{
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Star)
			}
		};

		// Header
		var header = new Grid
		{
			BackgroundColor = Colors.White,
			HeightRequest = 90
		};
		var headerContent = new Grid
		{
			Margin = new Thickness(18, 18, 18, 12)
		};

		var backButton = new ImageButton
		{
			HeightRequest = 40,
			HorizontalOptions = LayoutOptions.Start,
			Source = ImageSource.FromFile("icona_back"),
			VerticalOptions = LayoutOptions.Center
		};
		backButton.SetBinding(ImageButton.CommandProperty, "BackCommand");
		headerContent.Children.Add(backButton);

		var titleLabel = new Label
		{
			Padding = new Thickness(0, 0, 0, 0),
			HorizontalOptions = LayoutOptions.CenterAndExpand,
			LineBreakMode = LineBreakMode.WordWrap,
			Style = (Style)GetStaticResource("TextBold20"),
			Text = "Richiesta assistenza",
			VerticalOptions = LayoutOptions.CenterAndExpand
		};
		headerContent.Children.Add(titleLabel);

		header.Children.Add(headerContent);
		rootGrid.Children.Add(header);

		// Body
		scrollViewBody = new ScrollView
		{
			StyleId = "scrollViewBody",
			Margin = new Thickness(16, 16, 16, 30),
			IsClippedToBounds = false
		};
		Grid.SetRow(scrollViewBody, 1);

		var body = new StackLayout
		{
			Orientation = StackOrientation.Vertical,
			VerticalOptions = LayoutOptions.FillAndExpand
		};

		// Supply summary
		var supplyGrid = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Star)
			},
			HorizontalOptions = LayoutOptions.FillAndExpand,
			VerticalOptions = LayoutOptions.Center
		};

		var energyTypeImage = new Image
		{
			HeightRequest = 50,
			HorizontalOptions = LayoutOptions.Start,
			VerticalOptions = LayoutOptions.Center,
			WidthRequest = 50
		};
		energyTypeImage.SetBinding(Image.SourceProperty, new Binding("Ticket.TipoFornituraAsEnum", converter: (IValueConverter)GetStaticResource("EnergyTypeToImageConverter")));
		supplyGrid.Children.Add(energyTypeImage);

		var supplyInfo = new VerticalStackLayout
		{
			Margin = new Thickness(6, 0, 0, 0),
			VerticalOptions = LayoutOptions.FillAndExpand
		};
		Grid.SetColumn(supplyInfo, 1);

		var supplyNameLabel = new Label
		{
			HorizontalOptions = LayoutOptions.StartAndExpand,
			Style = (Style)GetStaticResource("TextBold20"),
			VerticalOptions = LayoutOptions.Center
		};
		supplyNameLabel.SetBinding(Label.TextProperty, "Ticket.NomeFornitura");
		supplyInfo.Children.Add(supplyNameLabel);

		var supplyPointGrid = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Star)
			}
		};

		var supplyPointTypeLabel = new Label
		{
			HorizontalOptions = LayoutOptions.Start,
			Style = (Style)GetStaticResource("TextBold16"),
			VerticalOptions = LayoutOptions.Center
		};
		supplyPointTypeLabel.SetBinding(Label.TextProperty, "Ticket.PODPDRString");
		supplyPointGrid.Children.Add(supplyPointTypeLabel);

		var supplyPointIdLabel = new Label
		{
			Margin = new Thickness(3, 0, 0, 0),
			HorizontalOptions = LayoutOptions.StartAndExpand,
			LineBreakMode = LineBreakMode.TailTruncation,
			Style = (Style)GetStaticResource("TextRegular16"),
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetColumn(supplyPointIdLabel, 2);
		supplyPointIdLabel.SetBinding(Label.TextProperty, "Ticket.PODPDRID");
		supplyPointGrid.Children.Add(supplyPointIdLabel);

		supplyInfo.Children.Add(supplyPointGrid);
		supplyGrid.Children.Add(supplyInfo);
		body.Children.Add(supplyGrid);

		body.Children.Add(CreateSeparator());

		// Opening date and status
		var statusGrid = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Auto)
			}
		};

		var openingDateStack = new VerticalStackLayout();

		var openingDateTitleLabel = new Label
		{
			HorizontalOptions = LayoutOptions.StartAndExpand,
			LineBreakMode = LineBreakMode.TailTruncation,
			Style = (Style)GetStaticResource("TextRegular14"),
			Text = "Data apertura",
			TextColor = (Color)GetStaticResource("EntryPlaceHolderColor"),
			VerticalOptions = LayoutOptions.Center
		};
		openingDateStack.Children.Add(openingDateTitleLabel);

		var openingDateLabel = new Label
		{
			HorizontalOptions = LayoutOptions.StartAndExpand,
			LineBreakMode = LineBreakMode.TailTruncation,
			Style = (Style)GetStaticResource("TextRegular16"),
			VerticalOptions = LayoutOptions.Center
		};
		openingDateLabel.SetBinding(Label.TextProperty, new Binding("Ticket.DataRichiesta", stringFormat: "{0:dd/MM/yyyy}"));
		openingDateStack.Children.Add(openingDateLabel);

		statusGrid.Children.Add(openingDateStack);

		var statusChip = new Border
		{
			Padding = new Thickness(10, 0, 10, 0),
			Background = new SolidColorBrush((Color)GetStaticResource("StatusChipRedBackground")),
			HeightRequest = 35,
			HorizontalOptions = LayoutOptions.Start,
			StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(16, 16, 16, 16) },
			StrokeThickness = 0,
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetColumn(statusChip, 1);
		statusChip.Triggers.Add(CreateStatusTrigger(typeof(Border), StatoTicket.Concluso, VisualElement.BackgroundProperty, GetStaticResource("ChipGreenColor")));
		statusChip.Triggers.Add(CreateStatusTrigger(typeof(Border), StatoTicket.InGestione, VisualElement.BackgroundProperty, GetStaticResource("StatusChipYellowBackground")));

		var statusChipContent = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Star)
			}
		};

		var statusDotContainer = new Grid();
		var statusDot = new Ellipse
		{
			Fill = new SolidColorBrush((Color)GetStaticResource("EntryLabelColorError")),
			HeightRequest = 10,
			WidthRequest = 10
		};
		statusDot.Triggers.Add(CreateStatusTrigger(typeof(Ellipse), StatoTicket.Concluso, Shape.FillProperty, GetStaticResource("GreenCardScoreColor")));
		statusDot.Triggers.Add(CreateStatusTrigger(typeof(Ellipse), StatoTicket.InGestione, Shape.FillProperty, GetStaticResource("ButtonEnabledBackgroundColor")));
		statusDotContainer.Children.Add(statusDot);
		statusChipContent.Children.Add(statusDotContainer);

		var statusLabel = new Label
		{
			Margin = new Thickness(8, 0, 0, 0),
			HorizontalOptions = LayoutOptions.Center,
			Style = (Style)GetStaticResource("TextBold12"),
			Text = "Da pagare",
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetColumn(statusLabel, 1);
		statusLabel.Triggers.Add(CreateStatusTrigger(typeof(Label), StatoTicket.Concluso, Label.TextProperty, "Evaso"));
		statusLabel.Triggers.Add(CreateStatusTrigger(typeof(Label), StatoTicket.InGestione, Label.TextProperty, "In gestione"));
		statusChipContent.Children.Add(statusLabel);

		statusChip.Content = statusChipContent;
		statusGrid.Children.Add(statusChip);
		body.Children.Add(statusGrid);

		body.Children.Add(CreateSeparator());

		// Summary
		var summaryLabel = new Label
		{
			HorizontalOptions = LayoutOptions.StartAndExpand,
			Style = (Style)GetStaticResource("TextBold18"),
			Text = "Resoconto",
			VerticalOptions = LayoutOptions.Center
		};
		body.Children.Add(summaryLabel);

		body.Children.Add(CreateDetailFrame("Tipologia", "Ticket.TipoTicketAsDescription"));
		body.Children.Add(CreateDetailFrame("Argomento", "Ticket.Argomento"));
		body.Children.Add(CreateDetailFrame("Il tuo messaggio", "Ticket.Messaggio"));

		var downloadButton = new Button
		{
			Margin = new Thickness(0, 10, 0, 10),
			BorderColor = Colors.Black,
			Style = (Style)GetStaticResource("ButtonWhite"),
			Text = "Scarica documenti"
		};
		downloadButton.SetBinding(Button.CommandProperty, "ScaricaDocumentiCommand");
		downloadButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("Ticket.FileUrl", converter: (IValueConverter)GetStaticResource("StringPropertyToBooleanConverter")));
		body.Children.Add(downloadButton);

		scrollViewBody.Content = body;
		rootGrid.Children.Add(scrollViewBody);

		// Overlays
		var feedbackModal = new FeedbackModal();
		Grid.SetRowSpan(feedbackModal, 2);
		feedbackModal.SetBinding(BindableObject.BindingContextProperty, new Binding("ModalData", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(BaseViewModel))));
		feedbackModal.SetBinding(VisualElement.IsVisibleProperty, new Binding("ModalData.ShowModal", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(BaseViewModel))));
		rootGrid.Children.Add(feedbackModal);

		var isBusyControl = new IsBusyControl();
		Grid.SetRowSpan(isBusyControl, 2);
		rootGrid.Children.Add(isBusyControl);

		Content = rootGrid;
	}

	private Border CreateSeparator()
	{
		return new Border
		{
			Margin = new Thickness(0, 16, 0, 16),
			BackgroundColor = (Color)GetStaticResource("EntryBorderColor"),
			HeightRequest = 0.5,
			HorizontalOptions = LayoutOptions.FillAndExpand
		};
	}

	/// <summary>
	/// valuePath is relative to the inherited BindingContext, for example "Ticket.Argomento".
	/// </summary>
	private Frame CreateDetailFrame(string title, string valuePath)
	{
		var frame = new Frame
		{
			Margin = new Thickness(0, 12, 0, 0),
			Padding = new Thickness(10),
			BackgroundColor = (Color)GetStaticResource("BorderGroupButtonsColor"),
			BorderColor = (Color)GetStaticResource("BorderGroupButtonsColor"),
			CornerRadius = 20f,
			HorizontalOptions = LayoutOptions.FillAndExpand,
			VerticalOptions = LayoutOptions.FillAndExpand
		};

		var stack = new VerticalStackLayout
		{
			Margin = new Thickness(0, 4, 0, 0)
		};

		var titleLabel = new Label
		{
			HorizontalOptions = LayoutOptions.StartAndExpand,
			Style = (Style)GetStaticResource("TextBold14"),
			Text = title,
			VerticalOptions = LayoutOptions.Center
		};
		stack.Children.Add(titleLabel);

		var valueLabel = new Label
		{
			HorizontalOptions = LayoutOptions.StartAndExpand,
			LineBreakMode = LineBreakMode.WordWrap,
			Style = (Style)GetStaticResource("TextRegular16"),
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetRow(valueLabel, 1);
		valueLabel.SetBinding(Label.TextProperty, valuePath);
		stack.Children.Add(valueLabel);

		frame.Content = stack;
		return frame;
	}

	/// <summary>
	/// When the bound status no longer matches, the setter is undone and the element's own value
	/// returns.
	/// </summary>
	private static DataTrigger CreateStatusTrigger(Type targetType, StatoTicket status, BindableProperty property, object value)
	{
		var trigger = new DataTrigger(targetType)
		{
			Binding = new Binding("Ticket.StatoTicketAsEnum"),
			Value = status
		};
		trigger.Setters.Add(new Setter { Property = property, Value = value });
		return trigger;
	}

	private object GetStaticResource(string key)
	{
		// Resources on the page take precedence over those of the application.
		if (Resources.TryGetValue(key, out var value))
			return value;
		return Application.Current.Resources[key];
	}
}
