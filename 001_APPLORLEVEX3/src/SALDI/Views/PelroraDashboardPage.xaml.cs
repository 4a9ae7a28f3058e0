/*
 * Builds in code the card shown for each alert or tip in the dashboard list. The card is a rounded
 * white Frame holding a header row (icon, title, activity badge) and a stack of labels bound to
 * the item's Title, ActivityName, Period, Subtitle, Text and Subtext. AlertTypeTrigger makes
 * DataTriggers on the item's AlertType, so one card changes its icon, its title color and which of
 * the period or subtext labels shows, for "HouseApplianceTip" versus "ConsumptionAlert".
 * FindResource looks up styles, colors and converters in the page's resources first, then in the
 * application's.
 */
using APP_LORLEVEX_3;
using APP_LORLEVEX_3.Services;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Newtonsoft.Json;
using System;

namespace APP_LORLEVEX_3.Views;

public partial class PelroraDashboardPage : BasePage
{
    // Card of a single alert / tip shown in the dashboard list
    object LoadAlertCardTemplate()
    {
        var frame = new Frame
        {
            BackgroundColor = Colors.White,
            BorderColor = Colors.White,
            Margin = new Thickness(0, 0, 0, 0),
            MinimumHeightRequest = 200,
            CornerRadius = 20
        };
        // The card width follows frame_header's Width, passed through WidthPercentageConverter
        // with "0.95", so the cards resize with the header rather than with their own content.
        frame.SetBinding(VisualElement.WidthRequestProperty,
            new Binding("Width",
                converter: FindResource<IValueConverter>("WidthPercentageConverter"),
                converterParameter: "0.95",
                source: frame_header));

        var content = new StackLayout();

        var header = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 5
        };

        var icon = new Image
        {
            VerticalOptions = LayoutOptions.Center
        };
        // If AlertType matches neither value, Source stays unset and no icon appears.
        icon.Triggers.Add(AlertTypeTrigger(typeof(Image), "HouseApplianceTip", Image.SourceProperty, ImageSource.FromFile("icona_lampadina_consigli")));
        icon.Triggers.Add(AlertTypeTrigger(typeof(Image), "ConsumptionAlert", Image.SourceProperty, ImageSource.FromFile("icona_triangolo_alert")));
        header.Children.Add(icon);

        var titleLabel = new Label
        {
            Style = FindResource<Style>("TextBold13"),
            VerticalTextAlignment = TextAlignment.Center
        };
        // These bindings have no explicit source, so they resolve against the BindingContext,
        // which is the list item the card is built for.
        titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
        // The color is fetched as object so the resource value goes into the Setter unchanged.
        titleLabel.Triggers.Add(AlertTypeTrigger(typeof(Label), "HouseApplianceTip", Label.TextColorProperty, FindResource<object>("VerdinoPelroraColor")));
        titleLabel.Triggers.Add(AlertTypeTrigger(typeof(Label), "ConsumptionAlert", Label.TextColorProperty, FindResource<object>("RossoPelroraColor")));
        header.Children.Add(titleLabel);

        var activityBadge = new Border
        {
            Margin = new Thickness(0, 0, 0, 0),
            Padding = new Thickness(5),
            HorizontalOptions = LayoutOptions.EndAndExpand,
            StrokeThickness = 0,
            BackgroundColor = FindResource<Color>("ViolaTrasparentePelroraColor"),
            StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(5, 5, 5, 5) }
        };
        // The badge appears only when the converter reports a non-empty ActivityName, so tips
        // without an activity get no empty violet box.
        activityBadge.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("ActivityName", converter: FindResource<IValueConverter>("StringNotEmptyToBoolConverter")));

        var activityLabel = new Label
        {
            Style = FindResource<Style>("TextBold10"),
            TextColor = FindResource<Color>("ViolaPelroraColor"),
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        activityLabel.SetBinding(Label.TextProperty, new Binding("ActivityName"));
        activityBadge.Content = activityLabel;
        header.Children.Add(activityBadge);

        content.Children.Add(header);

        var periodLabel = new Label
        {
            Style = FindResource<Style>("TextBold22"),
            Margin = new Thickness(0, 5, 0, 0),
            VerticalTextAlignment = TextAlignment.Center
        };
        periodLabel.SetBinding(Label.TextProperty, new Binding("Period"));
        // Only consumption alerts show the period. For any other AlertType no trigger fires, and
        // the label keeps the default IsVisible of true.
        periodLabel.Triggers.Add(AlertTypeTrigger(typeof(Label), "HouseApplianceTip", VisualElement.IsVisibleProperty, false));
        periodLabel.Triggers.Add(AlertTypeTrigger(typeof(Label), "ConsumptionAlert", VisualElement.IsVisibleProperty, true));
        content.Children.Add(periodLabel);

        var subtitleLabel = new Label
        {
            Style = FindResource<Style>("TextBold15"),
            Margin = new Thickness(0, 5, 0, 0),
            VerticalTextAlignment = TextAlignment.Center
        };
        subtitleLabel.SetBinding(Label.TextProperty, new Binding("Subtitle"));
        content.Children.Add(subtitleLabel);

        var textLabel = new Label
        {
            Style = FindResource<Style>("TextRegular14"),
            VerticalTextAlignment = TextAlignment.Center
        };
        textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
        content.Children.Add(textLabel);

        var subtextLabel = new Label
        {
            Style = FindResource<Style>("TextBold13"),
            TextColor = FindResource<Color>("ViolaPelroraColor"),
            VerticalOptions = LayoutOptions.EndAndExpand,
            VerticalTextAlignment = TextAlignment.Center
        };
        subtextLabel.SetBinding(Label.TextProperty, new Binding("Subtext"));
        // This is the reverse of the period label, so each of the two known types shows exactly
        // one of the two. An unknown type shows both.
        subtextLabel.Triggers.Add(AlertTypeTrigger(typeof(Label), "HouseApplianceTip", VisualElement.IsVisibleProperty, true));
        subtextLabel.Triggers.Add(AlertTypeTrigger(typeof(Label), "ConsumptionAlert", VisualElement.IsVisibleProperty, false));
        content.Children.Add(subtextLabel);

        frame.Content = content;
        return frame;
    }

    /// <summary>
    /// The setter applies while the bound AlertType equals alertType and is reverted when it stops
    /// matching, so recycled cards switch cleanly between types.
    /// </summary>
    static DataTrigger AlertTypeTrigger(Type targetType, string alertType, BindableProperty property, object value)
    {
        var trigger = new DataTrigger(targetType)
        {
            Binding = new Binding("AlertType"),
            Value = alertType
        };
        trigger.Setters.Add(new Setter { Property = property, Value = value });
        return trigger;
    }

    T FindResource<T>(string key)
    {
        // Page resources win over application ones. A missing key returns default(T), which is
        // null for the reference types requested here. A present key of the wrong type throws on
        // the cast.
        if (Resources.TryGetValue(key, out var value) || Application.Current.Resources.TryGetValue(key, out value))
            return (T)value;
        return default;
    }
}
