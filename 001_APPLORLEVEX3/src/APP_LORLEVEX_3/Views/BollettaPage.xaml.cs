/*
 * Builds in code the view for one bill entry: a header row with the document id and a status chip,
 * an amount row with a pay button, and a thin separator line. Each element binds to the item's
 * BindingContext. The chip background, its dot and its label change color and text through data
 * triggers on IsImportoPositivo, which CreateImportoTrigger builds. Colors and styles are looked
 * up by key through GetTemplateResource, which checks page resources first and then application
 * resources.
 */
using System;
using APP_LORLEVEX_3.ViewModels;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;

namespace APP_LORLEVEX_3.Views
{
    public partial class BollettaPage : BasePage
    {
        private View CreateBollettaItemView()
        {
            var documentoLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = (Style)GetTemplateResource("TextBold15")
            };
            // The path is relative to the item bound to this view, so the label shows that item's
            // DocumentoId.
            documentoLabel.SetBinding(Label.TextProperty, "DocumentoId");

            // The chip starts with the red background, so it keeps that look while neither trigger
            // below matches, for example before a BindingContext is set.
            var statoBorder = new Border
            {
                Padding = new Thickness(10, 0, 10, 0),
                Background = new SolidColorBrush((Color)GetTemplateResource("StatusChipRedBackground")),
                HeightRequest = 35,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(16) },
                StrokeThickness = 0,
                VerticalOptions = LayoutOptions.Center
            };
            // A false flag turns the chip green, and a true flag turns it back to red. The dot and
            // the label below follow the same pair of states.
            statoBorder.Triggers.Add(CreateImportoTrigger(typeof(Border), "False", VisualElement.BackgroundProperty, GetTemplateResource("ChipGreenColor")));
            statoBorder.Triggers.Add(CreateImportoTrigger(typeof(Border), "True", VisualElement.BackgroundProperty, GetTemplateResource("StatusChipRedBackground")));

            var indicatoreEllipse = new Ellipse
            {
                Fill = new SolidColorBrush((Color)GetTemplateResource("EntryLabelColorError")),
                HeightRequest = 10,
                WidthRequest = 10
            };
            indicatoreEllipse.Triggers.Add(CreateImportoTrigger(typeof(Ellipse), "False", Shape.FillProperty, GetTemplateResource("GreenCardScoreColor")));
            indicatoreEllipse.Triggers.Add(CreateImportoTrigger(typeof(Ellipse), "True", Shape.FillProperty, GetTemplateResource("EntryLabelColorError")));

            var indicatoreGrid = new Grid
            {
                Children = { indicatoreEllipse }
            };

            var statoLabel = new Label
            {
                Margin = new Thickness(8, 0, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                Style = (Style)GetTemplateResource("TextBold12"),
                Text = "Da pagare",
                VerticalOptions = LayoutOptions.Center
            };
            // This places the label in the Star column. indicatoreGrid sets no column, so it stays
            // in column 0, the Auto column, and the dot sits to the left of the text.
            Grid.SetColumn(statoLabel, 1);
            // The "True" trigger sets the same text as the initial value. It still matters,
            // because it restores "Da pagare" when the flag goes from false back to true.
            statoLabel.Triggers.Add(CreateImportoTrigger(typeof(Label), "False", Label.TextProperty, "Da Rimborsare"));
            statoLabel.Triggers.Add(CreateImportoTrigger(typeof(Label), "True", Label.TextProperty, "Da pagare"));

            var statoGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Auto),
                    new ColumnDefinition(GridLength.Star)
                },
                Children = { indicatoreGrid, statoLabel }
            };
            statoBorder.Content = statoGrid;

            var intestazioneLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { documentoLabel, statoBorder }
            };

            var importoLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalTextAlignment = TextAlignment.Center,
                Style = (Style)GetTemplateResource("TextBold18")
            };
            // The empty format after the colon keeps the value's default formatting and appends
            // the euro sign. For example, 12.5 becomes "12.5€", with the separator set by the
            // current culture.
            importoLabel.SetBinding(Label.TextProperty, new Binding("Importo", stringFormat: "{0:}€"));

            var pagaButton = new Button
            {
                BackgroundColor = (Color)GetTemplateResource("ButtonEnabledBackgroundColor"),
                BorderColor = (Color)GetTemplateResource("ButtonEnabledBackgroundColor"),
                BorderWidth = 1,
                CornerRadius = 23,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                ImageSource = ImageSource.FromFile("icona_credit_card"),
                Style = (Style)GetTemplateResource("ButtonWhite"),
                Text = "Paga",
                TextColor = Colors.White,
                VerticalOptions = LayoutOptions.Center
            };
            // Setting the source to the page makes the path resolve against the page's
            // BindingContext rather than the item's. Without it, the button would look for the
            // command on the item.
            pagaButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.PagaCanoneTvCommand", source: this));
            // The command parameter comes from the item, so the page-level command receives the
            // MovimentoId of the row that was tapped.
            pagaButton.SetBinding(Button.CommandParameterProperty, "MovimentoId");
            // The button shows only when the flag is true, which is the same state that makes the
            // chip red and reads "Da pagare".
            pagaButton.SetBinding(VisualElement.IsVisibleProperty, "IsImportoPositivo");

            var importoLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { importoLabel, pagaButton }
            };

            var separatore = new Border
            {
                BackgroundColor = (Color)GetTemplateResource("EntryBorderColor"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 1
            };

            return new StackLayout
            {
                Spacing = 10,
                Children = { intestazioneLayout, importoLayout, separatore }
            };
        }

        /// <summary>
        /// Returns a trigger that applies one setter while IsImportoPositivo on the item matches
        /// the given string value. Each state of each element uses its own trigger.
        /// </summary>
        private static DataTrigger CreateImportoTrigger(Type targetType, string value, BindableProperty property, object setterValue)
        {
            return new DataTrigger(targetType)
            {
                Binding = new Binding("IsImportoPositivo"),
                Value = value,
                Setters =
                {
                    new Setter { Property = property, Value = setterValue }
                }
            };
        }

        /// <summary>
        /// The page's own resources take precedence over application-wide ones. If the key is found
        /// in neither, the method returns null, and callers cast that null result.
        /// </summary>
        private object GetTemplateResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
