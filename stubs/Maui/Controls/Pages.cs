// Stand-in for Microsoft.Maui.Controls (.NET MAUI): Application and pages, written from the app's calls.
// Appearing/disappearing are raised by the Shell as it navigates, or by a test with SendAppearing();
// DisplayAlert records what it showed in Page.Alerts.
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Dispatching;

namespace Microsoft.Maui.ApplicationModel
{
    /// <summary>
    /// Application keeps the last instance built as Current, and Application and Page run their
    /// lifecycle and back-button hooks inside UiContext.Run, so each override and handler sees the
    /// same UI context as the Shell's navigation.
    /// </summary>
    public enum AppTheme { Unspecified, Light, Dark }
}

namespace Microsoft.Maui.Controls
{
    public class Application : Element
    {
        static Application current;
        Page mainPage;
        ResourceDictionary resources;

        public Application() => current = this;

        public static Application Current
        {
            get => current;
            set => current = value;
        }

        public Page MainPage
        {
            get => mainPage;
            set
            {
                this.SwapChild(mainPage, value);
                mainPage = value;
                OnPropertyChanged();
            }
        }

        public ResourceDictionary Resources
        {
            get => resources ??= new ResourceDictionary();
            set => resources = value;
        }

        public AppTheme UserAppTheme { get; set; }
        /// <summary>
        /// With no user theme set, this stub always answers Light, where MAUI answers the theme the
        /// phone itself is using.
        /// </summary>
        public AppTheme RequestedTheme => UserAppTheme == AppTheme.Unspecified ? AppTheme.Light : UserAppTheme;

        protected virtual void OnStart() { }
        protected virtual void OnSleep() { }
        protected virtual void OnResume() { }

        // The phone brings the app back to the foreground / sends it to the background.
        public void SendResume() => UiContext.Run(OnResume);
        public void SendSleep() => UiContext.Run(OnSleep);
        public void SendStart() => UiContext.Run(OnStart);
    }

    public class Page : VisualElement
    {
        public static readonly BindableProperty TitleProperty = BP.Of<Page, string>(nameof(Title));
        public static readonly BindableProperty IsBusyProperty = BP.Of<Page, bool>(nameof(IsBusy));
        public static readonly BindableProperty PaddingProperty = Layout.PaddingProperty;
        public static readonly BindableProperty IconImageSourceProperty = BP.Of<Page, ImageSource>(nameof(IconImageSource));

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public bool IsBusy { get => (bool)GetValue(IsBusyProperty); set => SetValue(IsBusyProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public ImageSource IconImageSource { get => (ImageSource)GetValue(IconImageSourceProperty); set => SetValue(IconImageSourceProperty, value); }

        public event EventHandler Appearing;
        public event EventHandler Disappearing;

        protected virtual void OnAppearing() { }
        protected virtual void OnDisappearing() { }
        protected virtual bool OnBackButtonPressed() => false;

        public virtual void SendAppearing() => UiContext.Run(() =>
        {
            OnAppearing();
            Appearing?.Invoke(this, EventArgs.Empty);
        });

        public void SendDisappearing() => UiContext.Run(() =>
        {
            OnDisappearing();
            Disappearing?.Invoke(this, EventArgs.Empty);
        });

        // The phone's back button: true when the page or the Shell handled it.
        public bool SendBackButtonPressed()
        {
            var handled = false;
            UiContext.Run(() => handled = OnBackButtonPressed() || (Shell.Current is { } shell && shell.CurrentPage == this && shell.BackButtonPressed(this)));
            return handled;
        }

        // Test hook: every alert shown, as "title: message".
        public static List<string> Alerts { get; } = new();

        /// <summary>
        /// The returned task is already complete, where MAUI's task finishes only when the user
        /// dismisses the alert.
        /// </summary>
        public Task DisplayAlert(string title, string message, string cancel)
        {
            Alerts.Add($"{title}: {message}");
            return Task.CompletedTask;
        }
    }

    [ContentProperty(nameof(Content))]
    public class ContentPage : Page
    {
        public static readonly BindableProperty ContentProperty = BP.Of<ContentPage, View>(nameof(Content), changed: (b, o, n) => ((Element)b).SwapChild(o, n));
        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class QueryPropertyAttribute : Attribute
    {
        public QueryPropertyAttribute(string name, string queryId)
        {
            Name = name;
            QueryId = queryId;
        }
        public string Name { get; }
        public string QueryId { get; }
    }

    public interface IQueryAttributable
    {
        void ApplyQueryAttributes(IDictionary<string, object> query);
    }
}

namespace Microsoft.Maui.Controls.PlatformConfiguration
{
    // Platform marker of the platform-specific attached properties.
    public sealed class iOS { }
}

namespace Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific
{
    public static class Page
    {
        public static readonly BindableProperty UseSafeAreaProperty = BindableProperty.CreateAttached("UseSafeArea", typeof(bool), typeof(Page), false);
        public static void SetUseSafeArea(BindableObject element, bool value) => element.SetValue(UseSafeAreaProperty, value);
        public static bool GetUseSafeArea(BindableObject element) => (bool)element.GetValue(UseSafeAreaProperty);
    }
}

namespace Microsoft.Maui.Controls.Xaml
{
    public enum XamlCompilationOptions { Skip = 1, Compile = 2 }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class)]
    public sealed class XamlCompilationAttribute : Attribute
    {
        public XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions) => XamlCompilationOptions = xamlCompilationOptions;
        public XamlCompilationOptions XamlCompilationOptions { get; set; }
    }
}
