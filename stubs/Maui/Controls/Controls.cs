// Stand-in for Microsoft.Maui.Controls (.NET MAUI): the controls the app's pages use, written from the app's
// calls. Properties hold values and bind; the events a user raises have a Send… method (or fire when the value
// a user would change is set), run on the stand-in's UI context (see Dispatching.cs). Nothing is drawn.
using System.Collections;
using System.Windows.Input;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Graphics;

namespace Microsoft.Maui.Controls
{
    [Flags] public enum FontAttributes { None = 0, Bold = 1, Italic = 2 }

    [ContentProperty(nameof(Text))]
    public class Label : View
    {
        public static readonly BindableProperty TextProperty = BP.Of<Label, string>(nameof(Text));
        public static readonly BindableProperty TextColorProperty = BP.Of<Label, Color>(nameof(TextColor));
        public static readonly BindableProperty FontSizeProperty = BP.Of<Label, double>(nameof(FontSize), 14d);
        public static readonly BindableProperty FontFamilyProperty = BP.Of<Label, string>(nameof(FontFamily));
        public static readonly BindableProperty FontAttributesProperty = BP.Of<Label, FontAttributes>(nameof(FontAttributes));
        public static readonly BindableProperty HorizontalTextAlignmentProperty = BP.Of<Label, TextAlignment>(nameof(HorizontalTextAlignment));
        public static readonly BindableProperty VerticalTextAlignmentProperty = BP.Of<Label, TextAlignment>(nameof(VerticalTextAlignment));
        public static readonly BindableProperty LineBreakModeProperty = BP.Of<Label, LineBreakMode>(nameof(LineBreakMode), LineBreakMode.WordWrap);
        public static readonly BindableProperty MaxLinesProperty = BP.Of<Label, int>(nameof(MaxLines), -1);
        public static readonly BindableProperty LineHeightProperty = BP.Of<Label, double>(nameof(LineHeight), -1d);
        public static readonly BindableProperty PaddingProperty = BP.Of<Label, Thickness>(nameof(Padding));
        public static readonly BindableProperty TextDecorationsProperty = BP.Of<Label, TextDecorations>(nameof(TextDecorations));
        public static readonly BindableProperty TextTypeProperty = BP.Of<Label, TextType>(nameof(TextType));
        public static readonly BindableProperty FormattedTextProperty = BP.Of<Label, FormattedString>(nameof(FormattedText), changed: (b, o, n) => ((Element)b).SwapChild(o, n));

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
        public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
        public TextAlignment HorizontalTextAlignment { get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty); set => SetValue(HorizontalTextAlignmentProperty, value); }
        public TextAlignment VerticalTextAlignment { get => (TextAlignment)GetValue(VerticalTextAlignmentProperty); set => SetValue(VerticalTextAlignmentProperty, value); }
        public LineBreakMode LineBreakMode { get => (LineBreakMode)GetValue(LineBreakModeProperty); set => SetValue(LineBreakModeProperty, value); }
        public int MaxLines { get => (int)GetValue(MaxLinesProperty); set => SetValue(MaxLinesProperty, value); }
        public double LineHeight { get => (double)GetValue(LineHeightProperty); set => SetValue(LineHeightProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public TextDecorations TextDecorations { get => (TextDecorations)GetValue(TextDecorationsProperty); set => SetValue(TextDecorationsProperty, value); }
        public TextType TextType { get => (TextType)GetValue(TextTypeProperty); set => SetValue(TextTypeProperty, value); }
        public FormattedString FormattedText { get => (FormattedString)GetValue(FormattedTextProperty); set => SetValue(FormattedTextProperty, value); }
    }

    [ContentProperty(nameof(Spans))]
    public class FormattedString : Element
    {
        public IList<Span> Spans { get; }
        public FormattedString() => Spans = new ElementList<Span>(this);
        public override string ToString() => string.Concat(Spans.Select(s => s.Text));
    }

    [ContentProperty(nameof(Text))]
    public class Span : Element
    {
        public static readonly BindableProperty TextProperty = BP.Of<Span, string>(nameof(Text));
        public static readonly BindableProperty TextColorProperty = BP.Of<Span, Color>(nameof(TextColor));
        public static readonly BindableProperty TextDecorationsProperty = BP.Of<Span, TextDecorations>(nameof(TextDecorations));
        public static readonly BindableProperty StyleProperty = BP.Of<Span, Style>(nameof(Style));
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public TextDecorations TextDecorations { get => (TextDecorations)GetValue(TextDecorationsProperty); set => SetValue(TextDecorationsProperty, value); }
        public Style Style { get => (Style)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }
    }

    public class Button : View
    {
        public static readonly BindableProperty TextProperty = BP.Of<Button, string>(nameof(Text));
        public static readonly BindableProperty TextColorProperty = BP.Of<Button, Color>(nameof(TextColor));
        public static readonly BindableProperty FontSizeProperty = BP.Of<Button, double>(nameof(FontSize), 14d);
        public static readonly BindableProperty FontFamilyProperty = BP.Of<Button, string>(nameof(FontFamily));
        public static readonly BindableProperty FontAttributesProperty = BP.Of<Button, FontAttributes>(nameof(FontAttributes));
        public static readonly BindableProperty BorderColorProperty = BP.Of<Button, Color>(nameof(BorderColor));
        public static readonly BindableProperty BorderWidthProperty = BP.Of<Button, double>(nameof(BorderWidth), -1d);
        public static readonly BindableProperty CornerRadiusProperty = BP.Of<Button, int>(nameof(CornerRadius), -1);
        public static readonly BindableProperty ImageSourceProperty = BP.Of<Button, ImageSource>(nameof(ImageSource));
        public static readonly BindableProperty PaddingProperty = BP.Of<Button, Thickness>(nameof(Padding));
        public static readonly BindableProperty CommandProperty = BP.Of<Button, ICommand>(nameof(Command));
        public static readonly BindableProperty CommandParameterProperty = BP.Of<Button, object>(nameof(CommandParameter));

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
        public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
        public double BorderWidth { get => (double)GetValue(BorderWidthProperty); set => SetValue(BorderWidthProperty, value); }
        public int CornerRadius { get => (int)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
        public ImageSource ImageSource { get => (ImageSource)GetValue(ImageSourceProperty); set => SetValue(ImageSourceProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

        public event EventHandler Clicked;

        // A touch on the button: nothing when it or a parent is hidden or disabled.
        public void SendClicked() => Touch.Click(this, () => Clicked?.Invoke(this, EventArgs.Empty), Command, CommandParameter);
    }

    public class ImageButton : View
    {
        public static readonly BindableProperty SourceProperty = BP.Of<ImageButton, ImageSource>(nameof(Source));
        public static readonly BindableProperty AspectProperty = BP.Of<ImageButton, Aspect>(nameof(Aspect));
        public static readonly BindableProperty CornerRadiusProperty = BP.Of<ImageButton, int>(nameof(CornerRadius));
        public static readonly BindableProperty PaddingProperty = BP.Of<ImageButton, Thickness>(nameof(Padding));
        public static readonly BindableProperty CommandProperty = BP.Of<ImageButton, ICommand>(nameof(Command));
        public static readonly BindableProperty CommandParameterProperty = BP.Of<ImageButton, object>(nameof(CommandParameter));

        public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public Aspect Aspect { get => (Aspect)GetValue(AspectProperty); set => SetValue(AspectProperty, value); }
        public int CornerRadius { get => (int)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

        public event EventHandler Clicked;

        public void SendClicked() => Touch.Click(this, () => Clicked?.Invoke(this, EventArgs.Empty), Command, CommandParameter);
    }

    internal static class Touch
    {
        public static void Click(VisualElement view, Action raise, ICommand command, object parameter)
        {
            if (!view.IsTouchable()) return;
            UiContext.Run(() =>
            {
                // For Button and ImageButton, Clicked is raised before the command runs. It is
                // also raised when Command.CanExecute is false. In .NET MAUI a false CanExecute
                // disables the button, so neither happens, and on a click the command runs before
                // Clicked. For Entry's Completed and ReturnCommand, the order matches .NET MAUI.
                raise();
                if (command?.CanExecute(parameter) == true) command.Execute(parameter);
            });
        }

        public static void Raise(Action raise) => UiContext.Run(raise);
    }

    public class Image : View
    {
        public static readonly BindableProperty SourceProperty = BP.Of<Image, ImageSource>(nameof(Source));
        public static readonly BindableProperty AspectProperty = BP.Of<Image, Aspect>(nameof(Aspect));
        public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public Aspect Aspect { get => (Aspect)GetValue(AspectProperty); set => SetValue(AspectProperty, value); }
    }

    public abstract class ImageSource : Element
    {
        /// <summary>
        /// Only FileImageSource overrides IsEmpty here. A UriImageSource with a null Uri, or a
        /// StreamImageSource with a null Stream, therefore reports false. In .NET MAUI both of
        /// those report true.
        /// </summary>
        public virtual bool IsEmpty => false;

        public static ImageSource FromFile(string file) => new FileImageSource { File = file };
        public static ImageSource FromUri(Uri uri) => new UriImageSource { Uri = uri };
        /// <summary>
        /// The wrapped delegate runs synchronously on whatever thread reads the source, and the
        /// cancellation token is ignored. .NET MAUI's FromStream(Func&lt;Stream&gt;) instead runs
        /// the delegate through Task.Run with that token.
        /// </summary>
        public static ImageSource FromStream(Func<Stream> stream) => new StreamImageSource { Stream = _ => Task.FromResult(stream()) };
        public static ImageSource FromStream(Func<CancellationToken, Task<Stream>> stream) => new StreamImageSource { Stream = stream };

        internal static ImageSource FromString(string s)
            => Uri.TryCreate(s, UriKind.Absolute, out var uri) && uri.Scheme.StartsWith("http") ? FromUri(uri) : FromFile(s);

        public static implicit operator ImageSource(string source) => source == null ? null : FromString(source);
        public static implicit operator ImageSource(Uri uri) => uri == null ? null : FromUri(uri);
    }

    public sealed class FileImageSource : ImageSource
    {
        public string File { get; set; }
        public override bool IsEmpty => string.IsNullOrEmpty(File);
        public override string ToString() => "File: " + File;
    }

    public sealed class UriImageSource : ImageSource
    {
        public Uri Uri { get; set; }
        public override string ToString() => "Uri: " + Uri;
    }

    public sealed class StreamImageSource : ImageSource
    {
        public Func<CancellationToken, Task<Stream>> Stream { get; set; }
    }

    public class InputView : View
    {
        public static readonly BindableProperty TextProperty = BP.Of<InputView, string>(nameof(Text), mode: BindingMode.TwoWay,
            changed: (b, o, n) => ((InputView)b).OnTextChanged((string)o, (string)n));
        public static readonly BindableProperty PlaceholderProperty = BP.Of<InputView, string>(nameof(Placeholder));
        public static readonly BindableProperty PlaceholderColorProperty = BP.Of<InputView, Color>(nameof(PlaceholderColor));
        public static readonly BindableProperty TextColorProperty = BP.Of<InputView, Color>(nameof(TextColor));
        public static readonly BindableProperty FontSizeProperty = BP.Of<InputView, double>(nameof(FontSize), 14d);
        public static readonly BindableProperty FontFamilyProperty = BP.Of<InputView, string>(nameof(FontFamily));
        public static readonly BindableProperty MaxLengthProperty = BP.Of<InputView, int>(nameof(MaxLength), int.MaxValue);
        public static readonly BindableProperty KeyboardProperty = BP.Of<InputView, Keyboard>(nameof(Keyboard), Keyboard.Default);
        public static readonly BindableProperty IsReadOnlyProperty = BP.Of<InputView, bool>(nameof(IsReadOnly));

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public string Placeholder { get => (string)GetValue(PlaceholderProperty); set => SetValue(PlaceholderProperty, value); }
        public Color PlaceholderColor { get => (Color)GetValue(PlaceholderColorProperty); set => SetValue(PlaceholderColorProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
        public int MaxLength { get => (int)GetValue(MaxLengthProperty); set => SetValue(MaxLengthProperty, value); }
        public Keyboard Keyboard { get => (Keyboard)GetValue(KeyboardProperty); set => SetValue(KeyboardProperty, value); }
        public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }

        // Typing: setting Text raises TextChanged.
        public event EventHandler<TextChangedEventArgs> TextChanged;

        void OnTextChanged(string oldValue, string newValue)
            => Touch.Raise(() => TextChanged?.Invoke(this, new TextChangedEventArgs(oldValue, newValue)));
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string oldTextValue, string newTextValue)
        {
            OldTextValue = oldTextValue;
            NewTextValue = newTextValue;
        }
        public string OldTextValue { get; }
        public string NewTextValue { get; }
    }

    public class Entry : InputView, IEntry
    {
        public static readonly BindableProperty IsPasswordProperty = BP.Of<Entry, bool>(nameof(IsPassword));
        public static readonly BindableProperty HorizontalTextAlignmentProperty = BP.Of<Entry, TextAlignment>(nameof(HorizontalTextAlignment));
        public static readonly BindableProperty VerticalTextAlignmentProperty = BP.Of<Entry, TextAlignment>(nameof(VerticalTextAlignment));
        public static readonly BindableProperty ReturnCommandProperty = BP.Of<Entry, ICommand>(nameof(ReturnCommand));
        public static readonly BindableProperty ReturnCommandParameterProperty = BP.Of<Entry, object>(nameof(ReturnCommandParameter));

        public bool IsPassword { get => (bool)GetValue(IsPasswordProperty); set => SetValue(IsPasswordProperty, value); }
        public TextAlignment HorizontalTextAlignment { get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty); set => SetValue(HorizontalTextAlignmentProperty, value); }
        public TextAlignment VerticalTextAlignment { get => (TextAlignment)GetValue(VerticalTextAlignmentProperty); set => SetValue(VerticalTextAlignmentProperty, value); }
        public ICommand ReturnCommand { get => (ICommand)GetValue(ReturnCommandProperty); set => SetValue(ReturnCommandProperty, value); }
        public object ReturnCommandParameter { get => GetValue(ReturnCommandParameterProperty); set => SetValue(ReturnCommandParameterProperty, value); }

        public event EventHandler Completed;

        // The return key.
        public void SendCompleted() => Touch.Click(this, () => Completed?.Invoke(this, EventArgs.Empty), ReturnCommand, ReturnCommandParameter);
    }

    public enum EditorAutoSizeOption { Disabled, TextChanges }

    public class Editor : InputView, IEditor
    {
        public static readonly BindableProperty AutoSizeProperty = BP.Of<Editor, EditorAutoSizeOption>(nameof(AutoSize));
        public EditorAutoSizeOption AutoSize { get => (EditorAutoSizeOption)GetValue(AutoSizeProperty); set => SetValue(AutoSizeProperty, value); }
        public event EventHandler Completed;
        public void SendCompleted() => Touch.Click(this, () => Completed?.Invoke(this, EventArgs.Empty), null, null);
    }

    public class DateChangedEventArgs : EventArgs
    {
        public DateChangedEventArgs(DateTime oldDate, DateTime newDate)
        {
            OldDate = oldDate;
            NewDate = newDate;
        }
        public DateTime OldDate { get; }
        public DateTime NewDate { get; }
    }

    public class DatePicker : View
    {
        /// <summary>
        /// Date is not coerced into the range from MinimumDate to MaximumDate here. A date set
        /// outside that range is stored and passed to DateSelected unchanged. .NET MAUI clamps Date
        /// to that range.
        /// </summary>
        public static readonly BindableProperty DateProperty = BP.Of<DatePicker, DateTime>(nameof(Date), DateTime.Today, BindingMode.TwoWay,
            (b, o, n) => Touch.Raise(() => ((DatePicker)b).DateSelected?.Invoke(b, new DateChangedEventArgs((DateTime)o, (DateTime)n))));
        public static readonly BindableProperty MinimumDateProperty = BP.Of<DatePicker, DateTime>(nameof(MinimumDate), new DateTime(1900, 1, 1));
        public static readonly BindableProperty MaximumDateProperty = BP.Of<DatePicker, DateTime>(nameof(MaximumDate), new DateTime(2100, 12, 31));
        public static readonly BindableProperty FormatProperty = BP.Of<DatePicker, string>(nameof(Format), "d");
        public static readonly BindableProperty TextColorProperty = BP.Of<DatePicker, Color>(nameof(TextColor));
        public static readonly BindableProperty FontSizeProperty = BP.Of<DatePicker, double>(nameof(FontSize), 14d);

        public DateTime Date { get => (DateTime)GetValue(DateProperty); set => SetValue(DateProperty, value); }
        public DateTime MinimumDate { get => (DateTime)GetValue(MinimumDateProperty); set => SetValue(MinimumDateProperty, value); }
        public DateTime MaximumDate { get => (DateTime)GetValue(MaximumDateProperty); set => SetValue(MaximumDateProperty, value); }
        public string Format { get => (string)GetValue(FormatProperty); set => SetValue(FormatProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }

        // Picking a date: setting Date raises DateSelected.
        public event EventHandler<DateChangedEventArgs> DateSelected;
    }

    public class Picker : View
    {
        public static readonly BindableProperty ItemsSourceProperty = BP.Of<Picker, IList>(nameof(ItemsSource));
        public static readonly BindableProperty SelectedItemProperty = BP.Of<Picker, object>(nameof(SelectedItem), mode: BindingMode.TwoWay,
            changed: (b, o, n) => ((Picker)b).ItemChanged(n));
        /// <summary>
        /// SelectedIndex is not clamped here. For example, setting 5 on a three-item list keeps 5
        /// while SelectedItem becomes null. .NET MAUI coerces SelectedIndex into the range -1 to
        /// Items.Count - 1.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BP.Of<Picker, int>(nameof(SelectedIndex), -1, BindingMode.TwoWay,
            (b, o, n) => ((Picker)b).IndexChanged((int)n));
        public static readonly BindableProperty TitleProperty = BP.Of<Picker, string>(nameof(Title));
        public static readonly BindableProperty TextColorProperty = BP.Of<Picker, Color>(nameof(TextColor));
        public static readonly BindableProperty FontSizeProperty = BP.Of<Picker, double>(nameof(FontSize), 14d);

        public IList ItemsSource { get => (IList)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        /// <summary>
        /// ItemDisplayBinding is only stored. Setting ItemsSource leaves Items empty here. In .NET
        /// MAUI, ItemsSource fills Items with each item's display text.
        /// </summary>
        public BindingBase ItemDisplayBinding { get; set; }
        public IList<string> Items { get; } = new List<string>();

        // Picking an item: setting SelectedItem or SelectedIndex raises SelectedIndexChanged when the index changes.
        public event EventHandler SelectedIndexChanged;

        IList Source => ItemsSource ?? (IList)Items;

        void ItemChanged(object item)
        {
            var index = item == null ? -1 : Source.IndexOf(item);
            if (index != SelectedIndex) SelectedIndex = index;
        }

        void IndexChanged(int index)
        {
            var source = Source;
            SelectedItem = index >= 0 && index < source.Count ? source[index] : null;
            Touch.Raise(() => SelectedIndexChanged?.Invoke(this, EventArgs.Empty));
        }
    }

    public class ToggledEventArgs : EventArgs
    {
        public ToggledEventArgs(bool value) => Value = value;
        public bool Value { get; }
    }

    public class Switch : View
    {
        public static readonly BindableProperty IsToggledProperty = BP.Of<Switch, bool>(nameof(IsToggled), false, BindingMode.TwoWay,
            (b, o, n) => Touch.Raise(() => ((Switch)b).Toggled?.Invoke(b, new ToggledEventArgs((bool)n))));
        public static readonly BindableProperty OnColorProperty = BP.Of<Switch, Color>(nameof(OnColor));
        public static readonly BindableProperty ThumbColorProperty = BP.Of<Switch, Color>(nameof(ThumbColor));

        public bool IsToggled { get => (bool)GetValue(IsToggledProperty); set => SetValue(IsToggledProperty, value); }
        public Color OnColor { get => (Color)GetValue(OnColorProperty); set => SetValue(OnColorProperty, value); }
        public Color ThumbColor { get => (Color)GetValue(ThumbColorProperty); set => SetValue(ThumbColorProperty, value); }

        // Flipping the switch: setting IsToggled raises Toggled.
        public event EventHandler<ToggledEventArgs> Toggled;
    }

    public class BoxView : View
    {
        public static readonly BindableProperty ColorProperty = BP.Of<BoxView, Color>(nameof(Color));
        public static readonly BindableProperty CornerRadiusProperty = BP.Of<BoxView, CornerRadius>(nameof(CornerRadius));
        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
        public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
    }

    public class ProgressBar : View
    {
        public static readonly BindableProperty ProgressProperty = BP.Of<ProgressBar, double>(nameof(Progress));
        public static readonly BindableProperty ProgressColorProperty = BP.Of<ProgressBar, Color>(nameof(ProgressColor));
        public double Progress { get => (double)GetValue(ProgressProperty); set => SetValue(ProgressProperty, value); }
        public Color ProgressColor { get => (Color)GetValue(ProgressColorProperty); set => SetValue(ProgressColorProperty, value); }
    }

    [ContentProperty(nameof(Content))]
    public class Border : View
    {
        public static readonly BindableProperty ContentProperty = BP.Of<Border, View>(nameof(Content), changed: (b, o, n) => ((Element)b).SwapChild(o, n));
        public static readonly BindableProperty PaddingProperty = Layout.PaddingProperty;
        public static readonly BindableProperty StrokeProperty = BP.Of<Border, Brush>(nameof(Stroke));
        public static readonly BindableProperty StrokeThicknessProperty = BP.Of<Border, double>(nameof(StrokeThickness), 1d);
        public static readonly BindableProperty StrokeShapeProperty = BP.Of<Border, Shape>(nameof(StrokeShape));

        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public Brush Stroke { get => (Brush)GetValue(StrokeProperty); set => SetValue(StrokeProperty, value); }
        public double StrokeThickness { get => (double)GetValue(StrokeThicknessProperty); set => SetValue(StrokeThicknessProperty, value); }
        public Shape StrokeShape { get => (Shape)GetValue(StrokeShapeProperty); set => SetValue(StrokeShapeProperty, value); }
    }

    public class Frame : ContentView
    {
        public static readonly BindableProperty BorderColorProperty = BP.Of<Frame, Color>(nameof(BorderColor));
        public static readonly BindableProperty CornerRadiusProperty = BP.Of<Frame, float>(nameof(CornerRadius), -1f);
        public static readonly BindableProperty HasShadowProperty = BP.Of<Frame, bool>(nameof(HasShadow), true);
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
        public float CornerRadius { get => (float)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
        public bool HasShadow { get => (bool)GetValue(HasShadowProperty); set => SetValue(HasShadowProperty, value); }
    }

    [ContentProperty(nameof(Content))]
    public class ScrollView : View
    {
        public static readonly BindableProperty ContentProperty = BP.Of<ScrollView, View>(nameof(Content), changed: (b, o, n) => ((Element)b).SwapChild(o, n));
        public static readonly BindableProperty PaddingProperty = Layout.PaddingProperty;
        public static readonly BindableProperty OrientationProperty = BP.Of<ScrollView, ScrollOrientation>(nameof(Orientation));
        public static readonly BindableProperty HorizontalScrollBarVisibilityProperty = BP.Of<ScrollView, ScrollBarVisibility>(nameof(HorizontalScrollBarVisibility));
        public static readonly BindableProperty VerticalScrollBarVisibilityProperty = BP.Of<ScrollView, ScrollBarVisibility>(nameof(VerticalScrollBarVisibility));
        public static readonly BindableProperty IsClippedToBoundsProperty = Layout.IsClippedToBoundsProperty;

        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public ScrollOrientation Orientation { get => (ScrollOrientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
        public ScrollBarVisibility HorizontalScrollBarVisibility { get => (ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty); set => SetValue(HorizontalScrollBarVisibilityProperty, value); }
        public ScrollBarVisibility VerticalScrollBarVisibility { get => (ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty); set => SetValue(VerticalScrollBarVisibilityProperty, value); }
        public bool IsClippedToBounds { get => (bool)GetValue(IsClippedToBoundsProperty); set => SetValue(IsClippedToBoundsProperty, value); }
    }

    public enum ScrollToPosition { MakeVisible, Start, Center, End }

    // Pulling down to refresh: setting IsRefreshing to true runs Command.
    public class RefreshView : ContentView
    {
        public static readonly BindableProperty IsRefreshingProperty = BP.Of<RefreshView, bool>(nameof(IsRefreshing), false, BindingMode.TwoWay,
            (b, o, n) => ((RefreshView)b).OnRefreshing((bool)n));
        public static readonly BindableProperty CommandProperty = BP.Of<RefreshView, ICommand>(nameof(Command));
        public static readonly BindableProperty CommandParameterProperty = BP.Of<RefreshView, object>(nameof(CommandParameter));
        public static readonly BindableProperty RefreshColorProperty = BP.Of<RefreshView, Color>(nameof(RefreshColor));

        public bool IsRefreshing { get => (bool)GetValue(IsRefreshingProperty); set => SetValue(IsRefreshingProperty, value); }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public Color RefreshColor { get => (Color)GetValue(RefreshColorProperty); set => SetValue(RefreshColorProperty, value); }
        public event EventHandler Refreshing;

        void OnRefreshing(bool refreshing)
        {
            if (!refreshing) return;
            Touch.Raise(() =>
            {
                Refreshing?.Invoke(this, EventArgs.Empty);
                if (Command?.CanExecute(CommandParameter) == true) Command.Execute(CommandParameter);
            });
        }
    }

    public class GraphicsView : View
    {
        public static readonly BindableProperty DrawableProperty = BP.Of<GraphicsView, IDrawable>(nameof(Drawable));
        public IDrawable Drawable { get => (IDrawable)GetValue(DrawableProperty); set => SetValue(DrawableProperty, value); }

        // Draws the drawable on a canvas that records the drawing (nothing is shown).
        public void Invalidate()
        {
            // The drawing happens at once, inside the call, on a canvas sized from WidthRequest
            // and HeightRequest. Each one falls back to 100 when unset, so WidthRequest 40 with no
            // height gives a 40 by 100 canvas. .NET MAUI's Invalidate only asks the platform view
            // to redraw later.
            var w = (float)(WidthRequest > 0 ? WidthRequest : 100);
            var h = (float)(HeightRequest > 0 ? HeightRequest : 100);
            Drawable?.Draw(new PictureCanvas(0, 0, w, h), new RectF(0, 0, w, h));
        }
    }

    public abstract class Brush : Element
    {
        public static Brush White => new SolidColorBrush(Colors.White);
        public static Brush Black => new SolidColorBrush(Colors.Black);
        public static Brush Transparent => new SolidColorBrush(Colors.Transparent);
        public static implicit operator Brush(Color color) => color == null ? null : new SolidColorBrush(color);
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush() { }
        public SolidColorBrush(Color color) => Color = color;
        public Color Color { get; set; }
        public override bool Equals(object obj) => obj is SolidColorBrush b && Equals(b.Color, Color);
        public override int GetHashCode() => Color?.GetHashCode() ?? 0;
    }

    // Gestures: a test raises a tap with SendTapped(view), as a finger would.
    public interface IGestureRecognizer { }

    public class GestureRecognizer : Element, IGestureRecognizer { }

    public class TappedEventArgs : EventArgs
    {
        public TappedEventArgs(object parameter) => Parameter = parameter;
        public object Parameter { get; }
    }

    public class TapGestureRecognizer : GestureRecognizer
    {
        public static readonly BindableProperty CommandProperty = BP.Of<TapGestureRecognizer, ICommand>(nameof(Command));
        public static readonly BindableProperty CommandParameterProperty = BP.Of<TapGestureRecognizer, object>(nameof(CommandParameter));
        public static readonly BindableProperty NumberOfTapsRequiredProperty = BP.Of<TapGestureRecognizer, int>(nameof(NumberOfTapsRequired), 1);

        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public int NumberOfTapsRequired { get => (int)GetValue(NumberOfTapsRequiredProperty); set => SetValue(NumberOfTapsRequiredProperty, value); }

        public event EventHandler<TappedEventArgs> Tapped;

        // A tap on the view that holds this recognizer: nothing when the view or a parent is hidden or disabled.
        public void SendTapped(View sender)
        {
            sender ??= Parent as View;
            if (sender != null && !sender.IsTouchable()) return;
            var parameter = CommandParameter;
            Touch.Click(sender ?? new View(), () => Tapped?.Invoke(sender, new TappedEventArgs(parameter)), Command, parameter);
        }
    }

    public enum WebNavigationEvent { Back = 1, Forward, NewPage, Refresh }
    public enum WebNavigationResult { Success = 1, Cancel, Timeout, Failure }

    public abstract class WebViewSource : BindableObject
    {
        public static implicit operator WebViewSource(string url) => new UrlWebViewSource { Url = url };
        public static implicit operator WebViewSource(Uri url) => new UrlWebViewSource { Url = url?.AbsoluteUri };
    }

    public class UrlWebViewSource : WebViewSource
    {
        public string Url { get; set; }
    }

    public class WebNavigationEventArgs : EventArgs
    {
        protected WebNavigationEventArgs(WebNavigationEvent navigationEvent, WebViewSource source, string url)
        {
            NavigationEvent = navigationEvent;
            Source = source;
            Url = url;
        }
        public WebNavigationEvent NavigationEvent { get; }
        public WebViewSource Source { get; }
        public string Url { get; }
    }

    public class WebNavigatingEventArgs : WebNavigationEventArgs
    {
        public WebNavigatingEventArgs(WebNavigationEvent navigationEvent, WebViewSource source, string url) : base(navigationEvent, source, url) { }
        public bool Cancel { get; set; }
    }

    public class WebNavigatedEventArgs : WebNavigationEventArgs
    {
        public WebNavigatedEventArgs(WebNavigationEvent navigationEvent, WebViewSource source, string url, WebNavigationResult result)
            : base(navigationEvent, source, url) => Result = result;
        public WebNavigationResult Result { get; }
    }

    // Nothing is fetched or shown: setting Source, or SendNavigation(url) as when a page inside links on,
    // raises Navigating and then (unless cancelled) Navigated, as loading that address would.
    public class WebView : View
    {
        public static readonly BindableProperty SourceProperty = BP.Of<WebView, WebViewSource>(nameof(Source),
            changed: (b, o, n) => { if (n is UrlWebViewSource u && u.Url != null) ((WebView)b).SendNavigation(u.Url); });

        public WebViewSource Source { get => (WebViewSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }

        public event EventHandler<WebNavigatingEventArgs> Navigating;
        public event EventHandler<WebNavigatedEventArgs> Navigated;

        /// <summary>
        /// The whole navigation finishes synchronously inside this call, always as NewPage and with
        /// the result passed in. In .NET MAUI, Navigated comes only after the platform has loaded
        /// the page.
        /// </summary>
        public bool SendNavigation(string url, WebNavigationResult result = WebNavigationResult.Success)
        {
            var source = new UrlWebViewSource { Url = url };
            var cancelled = false;
            Touch.Raise(() =>
            {
                var args = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, source, url);
                Navigating?.Invoke(this, args);
                cancelled = args.Cancel;
                if (!cancelled) Navigated?.Invoke(this, new WebNavigatedEventArgs(WebNavigationEvent.NewPage, source, url, result));
            });
            return !cancelled;
        }
    }
}

namespace Microsoft.Maui.Controls.Shapes
{
    public abstract class Shape : View
    {
        public static readonly BindableProperty FillProperty = BP.Of<Shape, Brush>(nameof(Fill));
        public static readonly BindableProperty StrokeProperty = BP.Of<Shape, Brush>(nameof(Stroke));
        public static readonly BindableProperty StrokeThicknessProperty = BP.Of<Shape, double>(nameof(StrokeThickness), 1d);
        public Brush Fill { get => (Brush)GetValue(FillProperty); set => SetValue(FillProperty, value); }
        public Brush Stroke { get => (Brush)GetValue(StrokeProperty); set => SetValue(StrokeProperty, value); }
        public double StrokeThickness { get => (double)GetValue(StrokeThicknessProperty); set => SetValue(StrokeThicknessProperty, value); }
    }

    public class Ellipse : Shape { }

    public class Rectangle : Shape { }

    public class RoundRectangle : Shape
    {
        public static readonly BindableProperty CornerRadiusProperty = BP.Of<RoundRectangle, CornerRadius>(nameof(CornerRadius));
        public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
    }
}
