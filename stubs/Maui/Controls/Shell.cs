// Stand-in for the Shell of Microsoft.Maui.Controls (.NET MAUI), written from the app's calls.
//
// Shell → ShellItem (TabBar) → ShellSection (Tab) → ShellContent, each with a Route. GoToAsync takes
// "//route" (a ShellContent, ShellSection or ShellItem of the shell; later segments are pushed as registered
// routes), "//route/registeredRoute", relative "registeredRoute", ".." (pop; "../other" pops then pushes),
// "?a=b" query strings and a parameter dictionary, applied to the destination page and its BindingContext through
// [QueryProperty] and IQueryAttributable. Pages are made through the app's service provider, as MAUI does; a
// ShellContent keeps its page in the non-public ContentCache property until that is cleared (the page shown stays
// shown until the shell selects its content again). Navigating raises disappearing of the page left, appearing
// of the page shown, then OnNavigated.
// A navigation asked while another is running is queued on the UI context and runs after it.
//
// Start and wait (see Dispatching.cs):
//     var shell = (AppShell)Application.Current.MainPage; shell.SendAppearing();
//     await MainThread.WaitForIdleAsync();     // the navigation and page initialisation it started
//     Shell.Current.CurrentPage                // the page shown
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Graphics;

namespace Microsoft.Maui.Controls
{
    /// <summary>
    /// Navigate splits a location into a query dictionary and path segments. Match and Select
    /// choose the item, section and content that an absolute prefix names and clear that section's
    /// stack. Each later segment pushes a page built for its registered route onto the current
    /// section's stack, or pops one. The query is then applied to the page shown, and the
    /// disappearing, appearing and navigated events are raised. CurrentPage and Location read the
    /// same item, section, content and stack chain. The navigating flag, set only while Navigate
    /// runs, is what makes GoToAsync queue a second call.
    /// </summary>
    public enum FlyoutBehavior { Disabled, Flyout, Locked }

    public enum ShellNavigationSource { Unknown, Push, Pop, PopToRoot, Insert, Remove, ShellItemChanged, ShellSectionChanged, ShellContentChanged }

    public class ShellNavigationState
    {
        public ShellNavigationState(string location) => Location = new Uri(location ?? "", UriKind.RelativeOrAbsolute);
        public Uri Location { get; }
        public override string ToString() => Location.OriginalString;
        public static implicit operator ShellNavigationState(string location) => new(location);
        public static implicit operator ShellNavigationState(Uri uri) => new(uri.OriginalString);
    }

    public class ShellNavigatedEventArgs : EventArgs
    {
        public ShellNavigatedEventArgs(ShellNavigationState previous, ShellNavigationState current, ShellNavigationSource source)
        {
            Previous = previous;
            Current = current;
            Source = source;
        }
        public ShellNavigationState Previous { get; }
        public ShellNavigationState Current { get; }
        public ShellNavigationSource Source { get; }
    }

    public class BackButtonBehavior : BindableObject
    {
        public static readonly BindableProperty CommandProperty = BP.Of<BackButtonBehavior, System.Windows.Input.ICommand>(nameof(Command));
        public static readonly BindableProperty IsVisibleProperty = BP.Of<BackButtonBehavior, bool>(nameof(IsVisible), true);
        public System.Windows.Input.ICommand Command { get => (System.Windows.Input.ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
    }

    public static class Routing
    {
        static readonly Dictionary<string, Type> routes = new();

        public static void RegisterRoute(string route, Type type) => routes[route] = type;
        public static void UnRegisterRoute(string route) => routes.Remove(route);
        internal static Type Find(string route) => routes.TryGetValue(route, out var t) ? t : null;
        internal static string RouteOf(Type type) => routes.FirstOrDefault(r => r.Value == type).Key;
    }

    public class BaseShellItem : Element
    {
        public static readonly BindableProperty TitleProperty = BP.Of<BaseShellItem, string>(nameof(Title));
        public static readonly BindableProperty IconProperty = BP.Of<BaseShellItem, ImageSource>(nameof(Icon));
        public static readonly BindableProperty IsVisibleProperty = BP.Of<BaseShellItem, bool>(nameof(IsVisible), true);
        public static readonly BindableProperty IsEnabledProperty = BP.Of<BaseShellItem, bool>(nameof(IsEnabled), true);

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public ImageSource Icon { get => (ImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }
        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        public bool IsEnabled { get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
        public string Route { get; set; }
    }

    [ContentProperty(nameof(Items))]
    public class ShellItem : BaseShellItem
    {
        public ShellItem() => Items = new ElementList<ShellSection>(this);
        public IList<ShellSection> Items { get; }
        public ShellSection CurrentItem { get; set; }

        public static implicit operator ShellItem(ShellSection section)
        {
            var item = new ShellItem();
            item.Items.Add(section);
            return item;
        }

        public static implicit operator ShellItem(ShellContent content) => (ShellSection)content;
    }

    public class TabBar : ShellItem { }

    [ContentProperty(nameof(Items))]
    public class ShellSection : BaseShellItem
    {
        internal readonly List<Page> stack = new();

        // The content page shown, kept while the shell stays on this content (as the phone keeps showing it after
        // its cache is cleared); choosing the content again shows its cached page, or a new one.
        internal Page shownPage;

        public ShellSection() => Items = new ElementList<ShellContent>(this);
        public IList<ShellContent> Items { get; }
        public ShellContent CurrentItem { get; set; }

        // Pages pushed over the content page, by route.
        public IReadOnlyList<Page> Stack => stack;

        public static implicit operator ShellSection(ShellContent content)
        {
            var section = new ShellSection();
            section.Items.Add(content);
            return section;
        }
    }

    public class Tab : ShellSection { }

    [ContentProperty(nameof(Content))]
    public class ShellContent : BaseShellItem
    {
        public object Content { get; set; }
        public DataTemplate ContentTemplate { get; set; }

        Page cache;

        // The page made for this content, kept for the next visits; AppShell clears it by reflection.
        Page ContentCache
        {
            get => cache;
            set
            {
                if (cache != null && cache != value) RemoveLogicalChild(cache);
                cache = value;
                if (value != null) AddLogicalChild(value);
            }
        }

        internal Page GetOrCreatePage() => ContentCache ??= Content as Page ?? ContentTemplate?.CreateContent() as Page;
    }

    [ContentProperty(nameof(Items))]
    public class Shell : Page
    {
        public static readonly BindableProperty NavBarIsVisibleProperty = BindableProperty.CreateAttached("NavBarIsVisible", typeof(bool), typeof(Shell), true);
        public static readonly BindableProperty TabBarIsVisibleProperty = BindableProperty.CreateAttached("TabBarIsVisible", typeof(bool), typeof(Shell), true);
        public static readonly BindableProperty FlyoutBehaviorProperty = BindableProperty.CreateAttached("FlyoutBehavior", typeof(FlyoutBehavior), typeof(Shell), FlyoutBehavior.Flyout);
        public static readonly BindableProperty BackButtonBehaviorProperty = BindableProperty.CreateAttached("BackButtonBehavior", typeof(BackButtonBehavior), typeof(Shell),
            propertyChanged: (b, o, n) => SetInheritedBindingContext((BindableObject)n, b.BindingContext));
        public static readonly BindableProperty ForegroundColorProperty = BindableProperty.CreateAttached("ForegroundColor", typeof(Color), typeof(Shell));
        public static readonly BindableProperty TitleColorProperty = BindableProperty.CreateAttached("TitleColor", typeof(Color), typeof(Shell));
        public static readonly BindableProperty TabBarTitleColorProperty = BindableProperty.CreateAttached("TabBarTitleColor", typeof(Color), typeof(Shell));

        bool shown;
        bool navigating;
        ShellNavigationState currentState = new("");

        public Shell() => Items = new ElementList<ShellItem>(this);

        public static Shell Current => Application.Current?.MainPage as Shell;

        public IList<ShellItem> Items { get; }
        public ShellItem CurrentItem { get; set; }
        public ShellNavigationState CurrentState => currentState;

        public Page CurrentPage
        {
            get
            {
                var section = CurrentItem?.CurrentItem;
                if (section == null) return null;
                return section.stack.Count > 0 ? section.stack[^1] : section.shownPage ??= section.CurrentItem?.GetOrCreatePage();
            }
        }

        public event EventHandler<ShellNavigatedEventArgs> Navigated;

        protected virtual void OnNavigated(ShellNavigatedEventArgs args) { }

        public static bool GetNavBarIsVisible(BindableObject obj) => (bool)obj.GetValue(NavBarIsVisibleProperty);
        public static void SetNavBarIsVisible(BindableObject obj, bool value) => obj.SetValue(NavBarIsVisibleProperty, value);
        public static bool GetTabBarIsVisible(BindableObject obj) => (bool)obj.GetValue(TabBarIsVisibleProperty);
        public static void SetTabBarIsVisible(BindableObject obj, bool value) => obj.SetValue(TabBarIsVisibleProperty, value);
        public static BackButtonBehavior GetBackButtonBehavior(BindableObject obj) => (BackButtonBehavior)obj.GetValue(BackButtonBehaviorProperty);
        public static void SetBackButtonBehavior(BindableObject obj, BackButtonBehavior value) => obj.SetValue(BackButtonBehaviorProperty, value);

        // The shell is shown: it appears, then the page it holds (the first content when none is chosen).
        public override void SendAppearing() => UiContext.Run(() =>
        {
            var first = !shown;
            shown = true;
            if (CurrentItem == null) Select(Items.FirstOrDefault(i => i.IsVisible), null, null);
            var page = CurrentPage;
            var state = currentState;
            base.SendAppearing();
            if (page == null || page != CurrentPage || state != currentState) return;
            page.SendAppearing();
            if (first)
            {
                currentState = new ShellNavigationState(Location());
                RaiseNavigated(new ShellNavigatedEventArgs(state, currentState, ShellNavigationSource.ShellItemChanged));
            }
        });

        // The phone's back button: the page may handle it; else the page's BackButtonBehavior command runs,
        // else the last page pushed is popped.
        internal bool BackButtonPressed(Page page)
        {
            var section = CurrentItem?.CurrentItem;
            if (GetBackButtonBehavior(page)?.Command is { } command)
            {
                if (command.CanExecute(null)) command.Execute(null);
                return true;
            }
            if (section == null || section.stack.Count == 0) return false;
            _ = GoToAsync("..");
            return true;
        }

        public Task GoToAsync(ShellNavigationState state) => GoToAsync(state, true, null);
        public Task GoToAsync(ShellNavigationState state, bool animate) => GoToAsync(state, animate, null);
        public Task GoToAsync(ShellNavigationState state, IDictionary<string, object> parameters) => GoToAsync(state, true, parameters);

        /// <summary>
        /// The animate argument is ignored here, and the task is already finished unless the call
        /// was queued. MAUI animates the transition and completes the task when it ends.
        /// </summary>
        public Task GoToAsync(ShellNavigationState state, bool animate, IDictionary<string, object> parameters)
        {
            if (navigating)
            {
                var tcs = new TaskCompletionSource();
                UiContext.Instance.OperationStarted();
                UiContext.Instance.Post(_ =>
                {
                    try
                    {
                        Navigate(state.ToString(), parameters);
                        tcs.SetResult();
                    }
                    catch (Exception e) { tcs.SetException(e); }
                    finally { UiContext.Instance.OperationCompleted(); }
                }, null);
                return tcs.Task;
            }
            try
            {
                UiContext.Run(() => Navigate(state.ToString(), parameters));
                return Task.CompletedTask;
            }
            catch (Exception e) { return Task.FromException(e); }
        }

        void Navigate(string location, IDictionary<string, object> parameters)
        {
            var query = new Dictionary<string, object>();
            var path = location;
            var q = location.IndexOf('?');
            if (q >= 0)
            {
                path = location[..q];
                foreach (var pair in location[(q + 1)..].Split('&', StringSplitOptions.RemoveEmptyEntries))
                {
                    var kv = pair.Split('=', 2);
                    query[Uri.UnescapeDataString(kv[0])] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1]) : "";
                }
            }
            if (parameters != null) foreach (var p in parameters) query[p.Key] = p.Value;

            var absolute = path.StartsWith("//");
            var segments = path.Trim('/').Split('/', StringSplitOptions.RemoveEmptyEntries);
            // Every absolute route reports ShellItemChanged in this stub. MAUI reports
            // ShellSectionChanged or ShellContentChanged when only the tab or the content changes.
            var source = absolute ? ShellNavigationSource.ShellItemChanged : segments.FirstOrDefault() == ".." ? ShellNavigationSource.Pop : ShellNavigationSource.Push;

            navigating = true;
            var left = CurrentPage;
            try
            {
                var rest = segments.AsEnumerable();
                if (absolute)
                {
                    var matched = Match(segments, out var item, out var section, out var content);
                    if (matched == 0) throw new ArgumentException($"unable to figure out route for: {location}", nameof(location));
                    foreach (var pushed in section.stack.ToList()) section.RemoveLogicalChild(pushed);
                    section.stack.Clear();
                    Select(item, section, content);
                    rest = segments.Skip(matched);
                }
                foreach (var segment in rest)
                {
                    var current = CurrentItem?.CurrentItem ?? throw new InvalidOperationException("The shell shows no section to navigate in.");
                    if (segment == "..")
                    {
                        if (current.stack.Count > 0)
                        {
                            var popped = current.stack[^1];
                            current.stack.RemoveAt(current.stack.Count - 1);
                            current.RemoveLogicalChild(popped);
                        }
                        continue;
                    }
                    var type = Routing.Find(segment) ?? throw new ArgumentException($"Relative routing to shell elements is currently not supported, or no route is registered for: {segment}", nameof(location));
                    var services = MauiApplication.Current?.Services;
                    var page = (Page)(services != null ? ActivatorUtilities.GetServiceOrCreateInstance(services, type) : Activator.CreateInstance(type));
                    current.stack.Add(page);
                    current.AddLogicalChild(page);
                }
                var shownPage = CurrentPage;
                if (shownPage != null && query.Count > 0) ApplyQuery(shownPage, query);
                var previous = currentState;
                currentState = new ShellNavigationState(Location());
                if (shown && shownPage != left)
                {
                    left?.SendDisappearing();
                    shownPage?.SendAppearing();
                }
                RaiseNavigated(new ShellNavigatedEventArgs(previous, currentState, source));
            }
            finally { navigating = false; }
        }

        void RaiseNavigated(ShellNavigatedEventArgs args)
        {
            OnNavigated(args);
            Navigated?.Invoke(this, args);
        }

        void Select(ShellItem item, ShellSection section, ShellContent content)
        {
            if (item == null) return;
            section ??= item.CurrentItem ?? item.Items.FirstOrDefault(s => s.IsVisible) ?? item.Items.FirstOrDefault();
            content ??= section?.CurrentItem ?? section?.Items.FirstOrDefault();
            CurrentItem = item;
            item.CurrentItem = section;
            if (section != null) (section.CurrentItem, section.shownPage) = (content, null);
            OnPropertyChanged(nameof(CurrentItem));
        }

        // How many leading segments name the shell's own elements: a content, or a section or item with
        // (optionally) the routes of its section and content.
        int Match(string[] segments, out ShellItem item, out ShellSection section, out ShellContent content)
        {
            item = null; section = null; content = null;
            if (segments.Length == 0) return 0;
            string At(int i) => i < segments.Length ? segments[i] : null;
            foreach (var i in Items)
            {
                if (i.Route != null && i.Route == segments[0])
                {
                    item = i;
                    section = i.Items.FirstOrDefault(x => x.Route != null && x.Route == At(1));
                    content = section?.Items.FirstOrDefault(x => x.Route != null && x.Route == At(2));
                    return 1 + (section != null ? 1 : 0) + (content != null ? 1 : 0);
                }
                foreach (var s in i.Items)
                {
                    if (s.Route != null && s.Route == segments[0])
                    {
                        item = i; section = s;
                        content = s.Items.FirstOrDefault(x => x.Route != null && x.Route == At(1));
                        return content != null ? 2 : 1;
                    }
                    foreach (var c in s.Items)
                        if (c.Route != null && c.Route == segments[0])
                        {
                            item = i; section = s; content = c;
                            return 1;
                        }
                }
            }
            return 0;
        }

        string Location()
        {
            var parts = new List<string>();
            var section = CurrentItem?.CurrentItem;
            foreach (var r in new[] { CurrentItem?.Route, section?.Route, section?.CurrentItem?.Route })
                if (!string.IsNullOrEmpty(r)) parts.Add(r);
            if (section != null) parts.AddRange(section.stack.Select(p => Routing.RouteOf(p.GetType()) ?? p.GetType().Name));
            return "//" + string.Join("/", parts);
        }

        static void ApplyQuery(Page page, IDictionary<string, object> query)
        {
            foreach (var target in new object[] { page, page.BindingContext }.Where(t => t != null).Distinct())
            {
                foreach (var attr in target.GetType().GetCustomAttributes<QueryPropertyAttribute>(true))
                {
                    if (!query.TryGetValue(attr.QueryId, out var value)) continue;
                    var prop = target.GetType().GetProperty(attr.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                    if (prop?.CanWrite == true && ValueConversion.TryTo(value, prop.PropertyType, out var converted)) prop.SetValue(target, converted);
                }
                if (target is IQueryAttributable qa) qa.ApplyQueryAttributes(new Dictionary<string, object>(query));
            }
        }
    }

}
