/*
 * Builds the visual tree for one appliance row in code: a white rounded card showing an icon, a
 * name and a description, plus a "Completa" button and a thumbs evaluation image. Tapping the card
 * or the button runs a command found on the enclosing page's binding context, with the row's Id as
 * parameter. Data triggers on Status and EfficiencyStatus switch visibility and images. Styles,
 * colours and converters are looked up by key in the page's resources, then the application's, and
 * a missing key throws.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace APP_LORLEVEX_3.Views;

public partial class PelroraConsumiPage : BasePage
{
    /// <summary>
    /// Each call creates a new, unshared card. Plain paths such as Id, Name and Status resolve
    /// against the BindingContext the card inherits, which is the row item.
    /// </summary>
    private object LoadElettrodomesticoConsumiTemplate()
    {
        var tapGestureRecognizer = new TapGestureRecognizer();
        // FindAncestor walks up to the nearest ContentPage, so the command path is read from the
        // page's BindingContext rather than the row item. The parameter still binds to the item's
        // Id.
        tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty,
            new Binding("BindingContext.ApriValutazioneElettrodomesticoCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(ContentPage))));
        tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Id"));

        var iconImage = new Image
        {
            VerticalOptions = LayoutOptions.Center
        };
        // The converter maps Id to an icon. If its key is absent, ResolveTemplateResource throws
        // while the card is being built, not when it binds.
        iconImage.SetBinding(Image.SourceProperty,
            new Binding("Id", converter: (IValueConverter)ResolveTemplateResource("IdToIconElettrodomesticoConverter")));

        var nameLabel = new Label
        {
            Style = (Style)ResolveTemplateResource("TextBold15"),
            VerticalTextAlignment = TextAlignment.Center
        };
        nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));

        var descriptionLabel = new Label
        {
            Style = (Style)ResolveTemplateResource("TextRegular14"),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalTextAlignment = TextAlignment.Center,
            LineBreakMode = LineBreakMode.WordWrap
        };
        descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));

        var textStack = new StackLayout
        {
            Margin = new Thickness(10, 0, 0, 0),
            VerticalOptions = LayoutOptions.FillAndExpand,
            Spacing = 5
        };
        // The column is set before the view joins the grid. The icon gets no column and so stays
        // in column 0.
        Grid.SetColumn(textStack, 1);
        textStack.Children.Add(nameLabel);
        textStack.Children.Add(descriptionLabel);

        var completaButton = new Button
        {
            BackgroundColor = (Color)ResolveTemplateResource("ButtonEnabledBackgroundColor"),
            BorderColor = (Color)ResolveTemplateResource("ButtonEnabledBackgroundColor"),
            BorderWidth = 1,
            CornerRadius = 23,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Style = (Style)ResolveTemplateResource("ButtonWhite"),
            FontSize = 12,
            Text = "Completa",
            TextColor = Colors.White,
            VerticalOptions = LayoutOptions.Center
        };
        completaButton.SetBinding(Button.CommandProperty,
            new Binding("BindingContext.CompletaElettrodomesticoCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(ContentPage))));
        completaButton.SetBinding(Button.CommandParameterProperty, new Binding("Id"));
        // For any Status other than these three values, no trigger applies and IsVisible keeps its
        // default of true. For example, "NoEnergyClass" hides the button, while an unlisted status
        // shows it.
        completaButton.Triggers.Add(new DataTrigger(typeof(Button))
        {
            Binding = new Binding("Status"),
            Value = "NoEnergyClass",
            Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = false } }
        });
        completaButton.Triggers.Add(new DataTrigger(typeof(Button))
        {
            Binding = new Binding("Status"),
            Value = "MissionComplete",
            Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = false } }
        });
        completaButton.Triggers.Add(new DataTrigger(typeof(Button))
        {
            Binding = new Binding("Status"),
            Value = "MissionToBeCompleted",
            Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = true } }
        });

        var valutazioneButton = new ImageButton
        {
            VerticalOptions = LayoutOptions.Center
        };
        valutazioneButton.SetValue(SemanticProperties.HintProperty, "Valutazione");
        // The thumbs image only gets a source through these triggers. "NoEvaluation" hides it,
        // "NegativeEvaluation" shows the thumb-down image and "PositiveEvaluation" shows the
        // thumb-up image. Any other value leaves it visible with no image.
        valutazioneButton.Triggers.Add(new DataTrigger(typeof(ImageButton))
        {
            Binding = new Binding("EfficiencyStatus"),
            Value = "NoEvaluation",
            Setters =
            {
                new Setter { Property = VisualElement.IsVisibleProperty, Value = false },
                new Setter { Property = ImageButton.SourceProperty, Value = ImageSource.FromFile("icona_pollice_giu") }
            }
        });
        valutazioneButton.Triggers.Add(new DataTrigger(typeof(ImageButton))
        {
            Binding = new Binding("EfficiencyStatus"),
            Value = "NegativeEvaluation",
            Setters =
            {
                new Setter { Property = VisualElement.IsVisibleProperty, Value = true },
                new Setter { Property = ImageButton.SourceProperty, Value = ImageSource.FromFile("icona_pollice_giu") }
            }
        });
        valutazioneButton.Triggers.Add(new DataTrigger(typeof(ImageButton))
        {
            Binding = new Binding("EfficiencyStatus"),
            Value = "PositiveEvaluation",
            Setters =
            {
                new Setter { Property = VisualElement.IsVisibleProperty, Value = true },
                new Setter { Property = ImageButton.SourceProperty, Value = ImageSource.FromFile("icona_pollice_su") }
            }
        });

        var actionStack = new StackLayout
        {
            Margin = new Thickness(5, 0, 0, 0),
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetColumn(actionStack, 2);
        actionStack.Children.Add(completaButton);
        actionStack.Children.Add(valutazioneButton);

        var grid = new Grid();
        // Column 0 is fixed at 40 units for the icon. Column 1 takes the remaining width for the
        // wrapping text. Column 2 sizes to the action buttons.
        grid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(40)));
        grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));
        grid.Children.Add(iconImage);
        grid.Children.Add(textStack);
        grid.Children.Add(actionStack);

        var contentStack = new StackLayout();
        contentStack.Children.Add(grid);

        var frame = new Frame
        {
            BackgroundColor = Colors.White,
            BorderColor = Colors.White,
            Margin = new Thickness(0, 0, 0, 20),
            CornerRadius = 20,
            Content = contentStack
        };
        // The gesture sits on the frame, so the card's whole surface opens the evaluation command.
        frame.GestureRecognizers.Add(tapGestureRecognizer);

        return frame;
    }

    /// <summary>
    /// The page's Resources is checked first, with a null guard, and Application.Current second,
    /// reusing the same out variable. Throwing instead of returning null means the callers' casts
    /// never receive null. A resource of the wrong type still fails at the cast with
    /// InvalidCastException.
    /// </summary>
    private object ResolveTemplateResource(string key)
    {
        if (Resources != null && Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
