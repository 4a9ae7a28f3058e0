// Stand-in for Microsoft.Maui.Controls (.NET MAUI): templates and the views that repeat them, written from the
// app's calls. ItemsSource + ItemTemplate really create one view per item (its BindingContext the item, its
// Parent the list), kept in LogicalChildren, so a test can find an item's view and tap it.
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Graphics;

namespace Microsoft.Maui.Controls
{
    public class ElementTemplate
    {
        public Func<object> LoadTemplate { get; set; }
    }

    public class DataTemplate : ElementTemplate
    {
        public DataTemplate() { }
        public DataTemplate(Func<object> loadTemplate) => LoadTemplate = loadTemplate;

        // Content of a type is created through the app's services, as MAUI does (pages get their view models).
        public DataTemplate(Type type)
        {
            Type = type;
            LoadTemplate = () =>
            {
                var services = MauiApplication.Current?.Services;
                return services != null ? ActivatorUtilities.GetServiceOrCreateInstance(services, type) : Activator.CreateInstance(type);
            };
        }

        internal Type Type { get; }

        public object CreateContent() => LoadTemplate?.Invoke();
    }

    public abstract class DataTemplateSelector : DataTemplate
    {
        public DataTemplate SelectTemplate(object item, BindableObject container)
        {
            var t = OnSelectTemplate(item, container);
            // When the selector picks another selector, this stub asks that one in turn until a
            // plain template comes back; MAUI instead throws, since a selector may not return a
            // selector.
            return t is DataTemplateSelector s ? s.SelectTemplate(item, container) : t;
        }

        protected abstract DataTemplate OnSelectTemplate(object item, BindableObject container);
    }

    internal static class ItemViews
    {
        // One view per item of the source, from the template (or the selector's choice).
        public static List<Element> Create(IEnumerable source, DataTemplate template, BindableObject container)
        {
            var views = new List<Element>();
            if (source == null || template == null) return views;
            foreach (var item in source)
            {
                var t = template is DataTemplateSelector s ? s.SelectTemplate(item, container) : template;
                if (t?.CreateContent() is not Element view) continue;
                view.BindingContext = item;
                views.Add(view);
            }
            return views;
        }

        public static void Watch(object oldSource, object newSource, NotifyCollectionChangedEventHandler handler)
        {
            if (oldSource is INotifyCollectionChanged o) o.CollectionChanged -= handler;
            if (newSource is INotifyCollectionChanged n) n.CollectionChanged += handler;
        }
    }

    public enum SelectionMode { None, Single, Multiple }
    public enum ItemsLayoutOrientation { Vertical, Horizontal }

    public interface IItemsLayout { }

    public abstract class ItemsLayout : BindableObject, IItemsLayout
    {
        public ItemsLayoutOrientation Orientation { get; set; }
    }

    public class LinearItemsLayout : ItemsLayout
    {
        public LinearItemsLayout() { }
        public LinearItemsLayout(ItemsLayoutOrientation orientation) => Orientation = orientation;
        public double ItemSpacing { get; set; }
        public static readonly IItemsLayout Vertical = new LinearItemsLayout(ItemsLayoutOrientation.Vertical);
        public static readonly IItemsLayout Horizontal = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal);
    }

    public class GridItemsLayout : ItemsLayout
    {
        public GridItemsLayout(ItemsLayoutOrientation orientation) => Orientation = orientation;
        public GridItemsLayout(int span, ItemsLayoutOrientation orientation) : this(orientation) => Span = span;
        public int Span { get; set; } = 1;
        public double VerticalItemSpacing { get; set; }
        public double HorizontalItemSpacing { get; set; }
    }

    public abstract class ItemsView : View
    {
        public static readonly BindableProperty ItemsSourceProperty = BP.Of<ItemsView, IEnumerable>(nameof(ItemsSource),
            changed: (b, o, n) => ((ItemsView)b).SourceChanged(o, n));
        public static readonly BindableProperty ItemTemplateProperty = BP.Of<ItemsView, DataTemplate>(nameof(ItemTemplate),
            changed: (b, o, n) => ((ItemsView)b).Regenerate());
        public static readonly BindableProperty HorizontalScrollBarVisibilityProperty = BP.Of<ItemsView, ScrollBarVisibility>(nameof(HorizontalScrollBarVisibility));
        public static readonly BindableProperty VerticalScrollBarVisibilityProperty = BP.Of<ItemsView, ScrollBarVisibility>(nameof(VerticalScrollBarVisibility));
        public static readonly BindableProperty EmptyViewProperty = BP.Of<ItemsView, object>(nameof(EmptyView));

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public ScrollBarVisibility HorizontalScrollBarVisibility { get => (ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty); set => SetValue(HorizontalScrollBarVisibilityProperty, value); }
        public ScrollBarVisibility VerticalScrollBarVisibility { get => (ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty); set => SetValue(VerticalScrollBarVisibilityProperty, value); }
        /// <summary>
        /// EmptyView is only stored here and never becomes a logical child, so an empty source
        /// leaves the view with no children, where MAUI displays the EmptyView.
        /// </summary>
        public object EmptyView { get => GetValue(EmptyViewProperty); set => SetValue(EmptyViewProperty, value); }

        void SourceChanged(object oldSource, object newSource)
        {
            ItemViews.Watch(oldSource, newSource, OnCollectionChanged);
            Regenerate();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Regenerate();

        void Regenerate()
        {
            // Any change of source, template or collection discards all item views and creates new
            // ones, so a view a test found before the change is no longer a child afterwards,
            // unlike MAUI, which applies a collection change item by item.
            ClearLogicalChildren();
            foreach (var view in ItemViews.Create(ItemsSource, ItemTemplate, this)) AddLogicalChild(view);
        }

        /// <summary>
        /// Both ScrollTo overloads do nothing in this stub: nothing scrolls and no
        /// ScrollToRequested event is raised, whereas MAUI scrolls the list to the index or item.
        /// </summary>
        public void ScrollTo(int index, int groupIndex = -1, ScrollToPosition position = ScrollToPosition.MakeVisible, bool animate = true) { }
        public void ScrollTo(object item, object group = null, ScrollToPosition position = ScrollToPosition.MakeVisible, bool animate = true) { }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Each list holds at most one item, the previous or the current SelectedItem; in MAUI a
        /// Multiple selection carries every selected item in these lists.
        /// </summary>
        public SelectionChangedEventArgs(object previousSelection, object currentSelection)
        {
            PreviousSelection = previousSelection == null ? new List<object>() : new List<object> { previousSelection };
            CurrentSelection = currentSelection == null ? new List<object>() : new List<object> { currentSelection };
        }
        public IReadOnlyList<object> PreviousSelection { get; }
        public IReadOnlyList<object> CurrentSelection { get; }
    }

    public class StructuredItemsView : ItemsView
    {
        public static readonly BindableProperty ItemsLayoutProperty = BP.Of<StructuredItemsView, IItemsLayout>(nameof(ItemsLayout), LinearItemsLayout.Vertical);
        public IItemsLayout ItemsLayout { get => (IItemsLayout)GetValue(ItemsLayoutProperty); set => SetValue(ItemsLayoutProperty, value); }
    }

    // Choosing an item: setting SelectedItem raises SelectionChanged and runs SelectionChangedCommand.
    public class SelectableItemsView : StructuredItemsView
    {
        public static readonly BindableProperty SelectionModeProperty = BP.Of<SelectableItemsView, SelectionMode>(nameof(SelectionMode));
        public static readonly BindableProperty SelectedItemProperty = BP.Of<SelectableItemsView, object>(nameof(SelectedItem), mode: BindingMode.TwoWay,
            changed: (b, o, n) => ((SelectableItemsView)b).OnSelected(o, n));
        public static readonly BindableProperty SelectionChangedCommandProperty = BP.Of<SelectableItemsView, ICommand>(nameof(SelectionChangedCommand));
        public static readonly BindableProperty SelectionChangedCommandParameterProperty = BP.Of<SelectableItemsView, object>(nameof(SelectionChangedCommandParameter));

        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public ICommand SelectionChangedCommand { get => (ICommand)GetValue(SelectionChangedCommandProperty); set => SetValue(SelectionChangedCommandProperty, value); }
        public object SelectionChangedCommandParameter { get => GetValue(SelectionChangedCommandParameterProperty); set => SetValue(SelectionChangedCommandParameterProperty, value); }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        void OnSelected(object previous, object current) => Touch.Raise(() =>
        {
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(previous, current));
            // With no SelectionChangedCommandParameter this stub passes the newly selected item to
            // the command, unlike MAUI, which passes the parameter as it is, null included.
            var p = SelectionChangedCommandParameter ?? current;
            if (SelectionChangedCommand?.CanExecute(p) == true) SelectionChangedCommand.Execute(p);
        });
    }

    public class CollectionView : SelectableItemsView { }

    public class CarouselView : ItemsView
    {
        public static readonly BindableProperty PositionProperty = BP.Of<CarouselView, int>(nameof(Position), 0, BindingMode.TwoWay);
        public static readonly BindableProperty CurrentItemProperty = BP.Of<CarouselView, object>(nameof(CurrentItem), mode: BindingMode.TwoWay);
        public static readonly BindableProperty LoopProperty = BP.Of<CarouselView, bool>(nameof(Loop), true);
        public static readonly BindableProperty IndicatorViewProperty = BP.Of<CarouselView, IndicatorView>(nameof(IndicatorView));

        /// <summary>
        /// Position and CurrentItem are independent here: setting one leaves the other unchanged
        /// and Position is not checked against ItemsSource, unlike MAUI, which keeps both on the
        /// same item.
        /// </summary>
        public int Position { get => (int)GetValue(PositionProperty); set => SetValue(PositionProperty, value); }
        public object CurrentItem { get => GetValue(CurrentItemProperty); set => SetValue(CurrentItemProperty, value); }
        public bool Loop { get => (bool)GetValue(LoopProperty); set => SetValue(LoopProperty, value); }
        /// <summary>
        /// The IndicatorView is only stored; it is not given the carousel's items or position,
        /// whereas MAUI links the indicator to the carousel when this is set.
        /// </summary>
        public IndicatorView IndicatorView { get => (IndicatorView)GetValue(IndicatorViewProperty); set => SetValue(IndicatorViewProperty, value); }
    }

    public class IndicatorView : View
    {
        public static readonly BindableProperty IndicatorColorProperty = BP.Of<IndicatorView, Color>(nameof(IndicatorColor));
        public static readonly BindableProperty SelectedIndicatorColorProperty = BP.Of<IndicatorView, Color>(nameof(SelectedIndicatorColor));
        public Color IndicatorColor { get => (Color)GetValue(IndicatorColorProperty); set => SetValue(IndicatorColorProperty, value); }
        public Color SelectedIndicatorColor { get => (Color)GetValue(SelectedIndicatorColorProperty); set => SetValue(SelectedIndicatorColorProperty, value); }
    }

    public class Cell : Element { }

    [ContentProperty(nameof(View))]
    public class ViewCell : Cell
    {
        View view;
        public View View
        {
            get => view;
            set
            {
                this.SwapChild(view, value);
                view = value;
            }
        }
    }

    public enum ListViewCachingStrategy { RetainElement, RecycleElement, RecycleElementAndDataTemplate }
    public enum ListViewSelectionMode { None, Single }
    public enum SeparatorVisibility { Default, None }

    public class ItemTappedEventArgs : EventArgs
    {
        public ItemTappedEventArgs(object group, object item, int itemIndex)
        {
            Group = group;
            Item = item;
            ItemIndex = itemIndex;
        }
        public object Group { get; }
        public object Item { get; }
        public int ItemIndex { get; }
    }

    // Rows are the cells created from ItemTemplate; pulling down sets IsRefreshing and runs RefreshCommand.
    public class ListView : ItemsView
    {
        public static readonly BindableProperty IsRefreshingProperty = BP.Of<ListView, bool>(nameof(IsRefreshing), false, BindingMode.TwoWay,
            (b, o, n) => ((ListView)b).OnRefreshing((bool)n));
        public static readonly BindableProperty RefreshCommandProperty = BP.Of<ListView, ICommand>(nameof(RefreshCommand));
        public static readonly BindableProperty IsPullToRefreshEnabledProperty = BP.Of<ListView, bool>(nameof(IsPullToRefreshEnabled));
        public static readonly BindableProperty RowHeightProperty = BP.Of<ListView, int>(nameof(RowHeight), -1);
        public static readonly BindableProperty HasUnevenRowsProperty = BP.Of<ListView, bool>(nameof(HasUnevenRows));
        public static readonly BindableProperty SelectedItemProperty = BP.Of<ListView, object>(nameof(SelectedItem), mode: BindingMode.OneWayToSource);
        public static readonly BindableProperty SelectionModeProperty = BP.Of<ListView, ListViewSelectionMode>(nameof(SelectionMode), ListViewSelectionMode.Single);
        public static readonly BindableProperty SeparatorVisibilityProperty = BP.Of<ListView, SeparatorVisibility>(nameof(SeparatorVisibility));

        public ListView() { }
        public ListView(ListViewCachingStrategy cachingStrategy) => CachingStrategy = cachingStrategy;

        public ListViewCachingStrategy CachingStrategy { get; set; }
        public bool IsRefreshing { get => (bool)GetValue(IsRefreshingProperty); set => SetValue(IsRefreshingProperty, value); }
        public ICommand RefreshCommand { get => (ICommand)GetValue(RefreshCommandProperty); set => SetValue(RefreshCommandProperty, value); }
        public bool IsPullToRefreshEnabled { get => (bool)GetValue(IsPullToRefreshEnabledProperty); set => SetValue(IsPullToRefreshEnabledProperty, value); }
        public int RowHeight { get => (int)GetValue(RowHeightProperty); set => SetValue(RowHeightProperty, value); }
        public bool HasUnevenRows { get => (bool)GetValue(HasUnevenRowsProperty); set => SetValue(HasUnevenRowsProperty, value); }
        /// <summary>
        /// Setting SelectedItem here only stores it and raises no selection event, unlike MAUI's
        /// ListView, which raises ItemSelected.
        /// </summary>
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public ListViewSelectionMode SelectionMode { get => (ListViewSelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public SeparatorVisibility SeparatorVisibility { get => (SeparatorVisibility)GetValue(SeparatorVisibilityProperty); set => SetValue(SeparatorVisibilityProperty, value); }

        public event EventHandler Refreshing;
        public event EventHandler<ItemTappedEventArgs> ItemTapped;

        // A tap on a row.
        public void SendItemTapped(object item)
        {
            var index = ItemsSource?.Cast<object>().ToList().IndexOf(item) ?? -1;
            Touch.Raise(() =>
            {
                if (SelectionMode != ListViewSelectionMode.None) SelectedItem = item;
                ItemTapped?.Invoke(this, new ItemTappedEventArgs(null, item, index));
            });
        }

        void OnRefreshing(bool refreshing)
        {
            if (!refreshing) return;
            Touch.Raise(() =>
            {
                Refreshing?.Invoke(this, EventArgs.Empty);
                if (RefreshCommand?.CanExecute(null) == true) RefreshCommand.Execute(null);
            });
        }
    }

    // BindableLayout: a layout whose children are made from ItemsSource with ItemTemplate.
    public static class BindableLayout
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.CreateAttached("ItemsSource", typeof(IEnumerable), typeof(BindableLayout),
            propertyChanged: (b, o, n) => SourceChanged((Layout)b, o, n));
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.CreateAttached("ItemTemplate", typeof(DataTemplate), typeof(BindableLayout),
            propertyChanged: (b, o, n) => Regenerate((Layout)b));
        public static readonly BindableProperty ItemTemplateSelectorProperty = BindableProperty.CreateAttached("ItemTemplateSelector", typeof(DataTemplateSelector), typeof(BindableLayout),
            propertyChanged: (b, o, n) => Regenerate((Layout)b));

        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Layout, NotifyCollectionChangedEventHandler> handlers = new();

        public static IEnumerable GetItemsSource(BindableObject b) => (IEnumerable)b.GetValue(ItemsSourceProperty);
        public static void SetItemsSource(BindableObject b, IEnumerable value) => b.SetValue(ItemsSourceProperty, value);
        public static DataTemplate GetItemTemplate(BindableObject b) => (DataTemplate)b.GetValue(ItemTemplateProperty);
        public static void SetItemTemplate(BindableObject b, DataTemplate value) => b.SetValue(ItemTemplateProperty, value);

        static void SourceChanged(Layout layout, object oldSource, object newSource)
        {
            var handler = handlers.GetValue(layout, l => (s, e) => Regenerate(l));
            ItemViews.Watch(oldSource, newSource, handler);
            Regenerate(layout);
        }

        static void Regenerate(Layout layout)
        {
            var source = GetItemsSource(layout);
            if (source == null) return;
            var template = (DataTemplate)layout.GetValue(ItemTemplateSelectorProperty) ?? GetItemTemplate(layout);
            layout.Children.Clear();
            foreach (var view in ItemViews.Create(source, template, layout))
                if (view is IView v) layout.Children.Add(v);
        }
    }
}
