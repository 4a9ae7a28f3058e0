/*
 * Declares the bindable properties of a bordered text-entry view with validation, each with a
 * default value; several bind two-way so values set on the control flow back to their bound
 * source, and the two matching properties run change callbacks.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Graphics;


namespace APP_LORLEVEX_3.Controls;

public partial class EntryWithBorderAndValidation : ContentView
{
    public static readonly BindableProperty ReadOnlyProperty =
        BindableProperty.Create(nameof(ReadOnly), typeof(bool), typeof(Entry), false);

    /// <summary>
    /// Starts false, so the control counts as invalid until something sets it to true.
    /// </summary>
    public static readonly BindableProperty IsValidProperty =
        BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(EntryWithBorderAndValidation), false, BindingMode.TwoWay);

    public static readonly BindableProperty TextLabelProperty =
        BindableProperty.Create(nameof(TextLabel), typeof(string), typeof(Label), "", BindingMode.TwoWay);

    public static readonly BindableProperty TextEntryProperty =
    BindableProperty.Create(nameof(TextEntry), typeof(string), typeof(EntryWithBorderAndValidation), "", BindingMode.TwoWay);

    public static readonly BindableProperty TextPlaceholderProperty =
        BindableProperty.Create(nameof(TextPlaceholder), typeof(string), typeof(Entry), "");

    /// <summary>
    /// EntryNameToMatchPropertyChanged runs after a new value is stored, and not when the assigned
    /// value equals the current one.
    /// </summary>
    public static readonly BindableProperty EntryNameToMatchProperty =
        BindableProperty.Create(nameof(EntryNameToMatch), typeof(string), typeof(Entry), "", BindingMode.TwoWay, null, EntryNameToMatchPropertyChanged);

    /// <summary>
    /// Paired with EntryNameToMatch, and its callback follows the same change-only rule.
    /// </summary>
    public static readonly BindableProperty ValueToMatchProperty =
        BindableProperty.Create(nameof(ValueToMatch), typeof(string), typeof(Entry), "", BindingMode.TwoWay, null, ValueToMatchPropertyChanged);

    /// <summary>
    /// Defaults to 50 and, with no mode given, binds one-way.
    /// </summary>
    public static readonly BindableProperty MaxLenghtProperty =
        BindableProperty.Create(nameof(MaxLenght), typeof(int), typeof(Entry), 50);

    public static readonly BindableProperty NextEntryNameProperty =
        BindableProperty.Create(nameof(NextEntryName), typeof(string), typeof(Entry), "");

}
