/*
 * Code-behind of the offer banner. Bindable properties carry the offer's title, text, image bytes
 * and link. The two colour properties recolour the title and body labels directly in their change
 * callbacks, and a tap hands Link to the system browser.
 */
namespace APP_LORLEVEX_3.Controls;

/// <summary>
/// Banner di un'offerta con immagine di sfondo, titolo e testo; toccarlo apre l'offerta nel browser.
/// </summary>
public partial class FrameOfferta : Grid
{
    public static readonly BindableProperty TitleProperty =
        BindableProperty.Create(nameof(Title), typeof(string), typeof(FrameOfferta));

    public static readonly BindableProperty TextBodyProperty =
        BindableProperty.Create(nameof(TextBody), typeof(string), typeof(FrameOfferta));

    public static readonly BindableProperty BackgroundImageProperty =
        BindableProperty.Create(nameof(BackgroundImage), typeof(byte[]), typeof(FrameOfferta));

    /// <summary>
    /// Address opened on tap; it is passed to the browser as given, with no format check.
    /// </summary>
    public static readonly BindableProperty LinkProperty =
        BindableProperty.Create(nameof(Link), typeof(string), typeof(FrameOfferta));

    /// <summary>"WHITE" o "BLACK".</summary>
    public static readonly BindableProperty TitleColorProperty =
        BindableProperty.Create(nameof(TitleColor), typeof(string), typeof(FrameOfferta),
            propertyChanged: (b, o, n) => ((FrameOfferta)b).labelTitolo.TextColor = Colore((string)n));

    /// <summary>"WHITE" o "BLACK".</summary>
    public static readonly BindableProperty TextBodyColorProperty =
        BindableProperty.Create(nameof(TextBodyColor), typeof(string), typeof(FrameOfferta),
            propertyChanged: (b, o, n) => ((FrameOfferta)b).labelTesto.TextColor = Colore((string)n));

    public FrameOfferta()
    {
        InitializeComponent();
    }

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public string TextBody
    {
        get => (string)GetValue(TextBodyProperty);
        set => SetValue(TextBodyProperty, value);
    }

    public byte[] BackgroundImage
    {
        get => (byte[])GetValue(BackgroundImageProperty);
        set => SetValue(BackgroundImageProperty, value);
    }

    public string Link
    {
        get => (string)GetValue(LinkProperty);
        set => SetValue(LinkProperty, value);
    }

    public string TitleColor
    {
        get => (string)GetValue(TitleColorProperty);
        set => SetValue(TitleColorProperty, value);
    }

    public string TextBodyColor
    {
        get => (string)GetValue(TextBodyColorProperty);
        set => SetValue(TextBodyColorProperty, value);
    }

    /// <summary>
    /// Only the exact upper-case "WHITE" gives white; null, "white" or any other text falls back to
    /// black.
    /// </summary>
    private static Color Colore(string colore) => colore == "WHITE" ? Colors.White : Colors.Black;

    /// <summary>
    /// Does nothing for a null, empty or whitespace Link. Otherwise it opens the link with
    /// BrowserLaunchMode.SystemPreferred, which keeps the user inside the app where the platform
    /// allows.
    /// </summary>
    private async void Offerta_Tapped(object sender, TappedEventArgs e)
    {
        if (!string.IsNullOrWhiteSpace(Link))
            await Browser.Default.OpenAsync(Link, BrowserLaunchMode.SystemPreferred);
    }
}
