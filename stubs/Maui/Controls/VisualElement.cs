// Stand-in for Microsoft.Maui.Controls (.NET MAUI): visual elements, views, layouts, styles, triggers and
// behaviors, written from the app's calls. Properties hold values and bind; nothing is measured or drawn:
// styles are kept as objects and not applied; data triggers apply their setters while their bindings match.
using System.Collections.ObjectModel;
using System.Reflection;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Graphics;

namespace Microsoft.Maui
{
    public interface IView
    {
        void InvalidateMeasure();
    }
}

namespace Microsoft.Maui.Controls
{
    internal static class BP
    {
        public static BindableProperty Of<TOwner, TValue>(string name, object defaultValue = null, BindingMode mode = BindingMode.OneWay,
            BindingPropertyChangedDelegate changed = null)
            => BindableProperty.Create(name, typeof(TValue), typeof(TOwner), defaultValue, mode, propertyChanged: changed);
    }

    public class FocusEventArgs : EventArgs
    {
        public FocusEventArgs(VisualElement visualElement, bool isFocused)
        {
            VisualElement = visualElement;
            IsFocused = isFocused;
        }
        public VisualElement VisualElement { get; }
        public bool IsFocused { get; }
    }

    public class VisualElement : Element, IView, IResourcesProvider
    {
        public static readonly BindableProperty IsVisibleProperty = BP.Of<VisualElement, bool>(nameof(IsVisible), true);
        public static readonly BindableProperty IsEnabledProperty = BP.Of<VisualElement, bool>(nameof(IsEnabled), true);
        public static readonly BindableProperty OpacityProperty = BP.Of<VisualElement, double>(nameof(Opacity), 1d);
        public static readonly BindableProperty BackgroundColorProperty = BP.Of<VisualElement, Color>(nameof(BackgroundColor));
        public static readonly BindableProperty BackgroundProperty = BP.Of<VisualElement, Brush>(nameof(Background));
        public static readonly BindableProperty WidthRequestProperty = BP.Of<VisualElement, double>(nameof(WidthRequest), -1d);
        public static readonly BindableProperty HeightRequestProperty = BP.Of<VisualElement, double>(nameof(HeightRequest), -1d);
        public static readonly BindableProperty MinimumWidthRequestProperty = BP.Of<VisualElement, double>(nameof(MinimumWidthRequest), -1d);
        public static readonly BindableProperty MinimumHeightRequestProperty = BP.Of<VisualElement, double>(nameof(MinimumHeightRequest), -1d);
        public static readonly BindableProperty RotationProperty = BP.Of<VisualElement, double>(nameof(Rotation));
        public static readonly BindableProperty ScaleProperty = BP.Of<VisualElement, double>(nameof(Scale), 1d);
        public static readonly BindableProperty TranslationXProperty = BP.Of<VisualElement, double>(nameof(TranslationX));
        public static readonly BindableProperty TranslationYProperty = BP.Of<VisualElement, double>(nameof(TranslationY));
        public static readonly BindableProperty InputTransparentProperty = BP.Of<VisualElement, bool>(nameof(InputTransparent));
        public static readonly BindableProperty StyleProperty = BP.Of<VisualElement, Style>(nameof(Style));

        ResourceDictionary resources;
        TriggerList triggers;
        BehaviorList behaviors;
        Dictionary<BindableProperty, (bool Set, object Value, BindingBase Binding)> beforeTriggers;

        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        public bool IsEnabled { get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
        public double Opacity { get => (double)GetValue(OpacityProperty); set => SetValue(OpacityProperty, value); }
        public Color BackgroundColor { get => (Color)GetValue(BackgroundColorProperty); set => SetValue(BackgroundColorProperty, value); }
        public Brush Background { get => (Brush)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
        public double WidthRequest { get => (double)GetValue(WidthRequestProperty); set => SetValue(WidthRequestProperty, value); }
        public double HeightRequest { get => (double)GetValue(HeightRequestProperty); set => SetValue(HeightRequestProperty, value); }
        public double MinimumWidthRequest { get => (double)GetValue(MinimumWidthRequestProperty); set => SetValue(MinimumWidthRequestProperty, value); }
        public double MinimumHeightRequest { get => (double)GetValue(MinimumHeightRequestProperty); set => SetValue(MinimumHeightRequestProperty, value); }
        public double Rotation { get => (double)GetValue(RotationProperty); set => SetValue(RotationProperty, value); }
        public double Scale { get => (double)GetValue(ScaleProperty); set => SetValue(ScaleProperty, value); }
        public double TranslationX { get => (double)GetValue(TranslationXProperty); set => SetValue(TranslationXProperty, value); }
        public double TranslationY { get => (double)GetValue(TranslationYProperty); set => SetValue(TranslationYProperty, value); }
        public bool InputTransparent { get => (bool)GetValue(InputTransparentProperty); set => SetValue(InputTransparentProperty, value); }
        public Style Style { get => (Style)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }

        // Nothing is laid out: the size is what was requested (or -1, as before a layout pass).
        public double X => 0;
        public double Y => 0;
        public double Width => WidthRequest;
        public double Height => HeightRequest;

        public bool IsFocused { get; private set; }
        public event EventHandler<FocusEventArgs> Focused;
        public event EventHandler<FocusEventArgs> Unfocused;

        // Nothing is drawn: no element is attached to a window, so none is loaded and Loaded is not raised.
        public bool IsLoaded => false;
        public event EventHandler Loaded { add { } remove { } }

        public ResourceDictionary Resources
        {
            get => resources ??= new ResourceDictionary();
            set => resources = value;
        }

        bool IResourcesProvider.IsResourcesCreated => resources != null;

        public IList<TriggerBase> Triggers => triggers ??= new TriggerList(this);
        public IList<Behavior> Behaviors => behaviors ??= new BehaviorList(this);

        internal override IEnumerable<BindableObject> InheritingObjects()
            => (behaviors ?? Enumerable.Empty<BindableObject>()).Append(GetValue(Shell.BackButtonBehaviorProperty) as BindableObject).Where(o => o != null);

        public bool Focus()
        {
            if (IsFocused) return true;
            IsFocused = true;
            // This always succeeds here: IsFocused turns true and Focused is raised without asking
            // any platform view, whatever IsEnabled or IsVisible say. MAUI asks the element's
            // platform view, and its Focus can answer false.
            UiContext.Run(() => Focused?.Invoke(this, new FocusEventArgs(this, true)));
            return true;
        }

        public void Unfocus()
        {
            if (!IsFocused) return;
            IsFocused = false;
            UiContext.Run(() => Unfocused?.Invoke(this, new FocusEventArgs(this, false)));
        }

        // Only the view's own code calls it; others reach it through IView.
        protected virtual void InvalidateMeasure() { }

        void IView.InvalidateMeasure() => InvalidateMeasure();

        // The setters of the triggers that match apply, a later trigger's over an earlier one's; a property that
        // no matching trigger sets gets back the value (or binding) it had before.
        internal void ApplyTriggers()
        {
            var wanted = new Dictionary<BindableProperty, object>();
            foreach (var trigger in triggers)
                if (trigger.Matches(this))
                    foreach (var setter in trigger.Setters.Where(s => s.Property != null)) wanted[setter.Property] = setter.Value;
            beforeTriggers ??= new();
            foreach (var (property, before) in beforeTriggers.Where(b => !wanted.ContainsKey(b.Key)).ToList())
            {
                beforeTriggers.Remove(property);
                RemoveBinding(property);
                if (before.Binding != null) SetBinding(property, before.Binding);
                else if (before.Set) SetValueCore(property, before.Value, fromBinding: true);
                else ClearValue(property);
            }
            foreach (var (property, value) in wanted)
            {
                if (!beforeTriggers.ContainsKey(property))
                {
                    beforeTriggers[property] = (IsSet(property), GetValue(property), GetBinding(property));
                    RemoveBinding(property);
                }
                if (value is not BindingBase binding) SetValueCore(property, value, fromBinding: true);
                else if (GetBinding(property) != binding) SetBinding(property, binding);
            }
        }

        /// <summary>
        /// This is never called here, since no layout pass runs; MAUI calls it after it lays the
        /// element out at a new size.
        /// </summary>
        protected virtual void OnSizeAllocated(double width, double height) { }

        // Whether a touch reaches this element: it and its parents are visible and enabled.
        internal bool IsTouchable()
        {
            for (Element e = this; e != null; e = e.Parent)
                if (e is VisualElement v && (!v.IsVisible || !v.IsEnabled)) return false;
            return true;
        }
    }

    public class View : VisualElement
    {
        public static readonly BindableProperty HorizontalOptionsProperty = BP.Of<View, LayoutOptions>(nameof(HorizontalOptions), LayoutOptions.Fill);
        public static readonly BindableProperty VerticalOptionsProperty = BP.Of<View, LayoutOptions>(nameof(VerticalOptions), LayoutOptions.Fill);
        public static readonly BindableProperty MarginProperty = BP.Of<View, Thickness>(nameof(Margin));

        IList<IGestureRecognizer> gestures;

        public LayoutOptions HorizontalOptions { get => (LayoutOptions)GetValue(HorizontalOptionsProperty); set => SetValue(HorizontalOptionsProperty, value); }
        public LayoutOptions VerticalOptions { get => (LayoutOptions)GetValue(VerticalOptionsProperty); set => SetValue(VerticalOptionsProperty, value); }
        public Thickness Margin { get => (Thickness)GetValue(MarginProperty); set => SetValue(MarginProperty, value); }
        public IList<IGestureRecognizer> GestureRecognizers => gestures ??= new ElementList<IGestureRecognizer>(this);

        public void ForceLayout() { }
    }

    // A view that holds one child view in Content.
    [ContentProperty(nameof(Content))]
    public class ContentView : View
    {
        public static readonly BindableProperty ContentProperty = BP.Of<ContentView, View>(nameof(Content), changed: (b, o, n) => ((Element)b).SwapChild(o, n));
        public static readonly BindableProperty PaddingProperty = Layout.PaddingProperty;

        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
    }

    internal static class ElementChildExtensions
    {
        public static void SwapChild(this Element owner, object oldChild, object newChild)
        {
            if (oldChild is Element o) owner.RemoveLogicalChild(o);
            if (newChild is Element n) owner.AddLogicalChild(n);
        }
    }

    [ContentProperty(nameof(Children))]
    public abstract class Layout : View, IList<IView>
    {
        public static readonly BindableProperty PaddingProperty = BindableProperty.Create("Padding", typeof(Thickness), typeof(Layout));
        public static readonly BindableProperty IsClippedToBoundsProperty = BP.Of<Layout, bool>(nameof(IsClippedToBounds));

        ElementList<IView> children;

        public IList<IView> Children => children ??= new ElementList<IView>(this);
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public bool IsClippedToBounds { get => (bool)GetValue(IsClippedToBoundsProperty); set => SetValue(IsClippedToBoundsProperty, value); }

        public IView this[int index] { get => Children[index]; set => Children[index] = value; }
        public int Count => Children.Count;
        public bool IsReadOnly => false;
        public void Add(IView child) => Children.Add(child);
        public void Clear() => Children.Clear();
        public bool Contains(IView item) => Children.Contains(item);
        public void CopyTo(IView[] array, int arrayIndex) => Children.CopyTo(array, arrayIndex);
        public int IndexOf(IView item) => Children.IndexOf(item);
        public void Insert(int index, IView item) => Children.Insert(index, item);
        public bool Remove(IView item) => Children.Remove(item);
        public void RemoveAt(int index) => Children.RemoveAt(index);
        public IEnumerator<IView> GetEnumerator() => Children.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => Children.GetEnumerator();
    }

    public enum StackOrientation { Vertical, Horizontal }

    public abstract class StackBase : Layout
    {
        public static readonly BindableProperty SpacingProperty = BP.Of<StackBase, double>(nameof(Spacing));
        public double Spacing { get => (double)GetValue(SpacingProperty); set => SetValue(SpacingProperty, value); }
    }

    public class StackLayout : StackBase
    {
        public static readonly BindableProperty OrientationProperty = BP.Of<StackLayout, StackOrientation>(nameof(Orientation));
        public StackOrientation Orientation { get => (StackOrientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
    }

    public class VerticalStackLayout : StackBase { }

    public class HorizontalStackLayout : StackBase { }

    public class Grid : Layout
    {
        public static readonly BindableProperty RowProperty = BindableProperty.CreateAttached("Row", typeof(int), typeof(Grid), 0);
        public static readonly BindableProperty ColumnProperty = BindableProperty.CreateAttached("Column", typeof(int), typeof(Grid), 0);
        public static readonly BindableProperty RowSpanProperty = BindableProperty.CreateAttached("RowSpan", typeof(int), typeof(Grid), 1);
        public static readonly BindableProperty ColumnSpanProperty = BindableProperty.CreateAttached("ColumnSpan", typeof(int), typeof(Grid), 1);
        public static readonly BindableProperty RowSpacingProperty = BP.Of<Grid, double>(nameof(RowSpacing));
        public static readonly BindableProperty ColumnSpacingProperty = BP.Of<Grid, double>(nameof(ColumnSpacing));

        /// <summary>
        /// This is a plain property here, so a binding cannot target it, unlike MAUI, where
        /// RowDefinitions is bindable.
        /// </summary>
        public RowDefinitionCollection RowDefinitions { get; set; } = new();
        public ColumnDefinitionCollection ColumnDefinitions { get; set; } = new();
        public double RowSpacing { get => (double)GetValue(RowSpacingProperty); set => SetValue(RowSpacingProperty, value); }
        public double ColumnSpacing { get => (double)GetValue(ColumnSpacingProperty); set => SetValue(ColumnSpacingProperty, value); }

        public void Add(IView view, int column = 0, int row = 0)
        {
            if (view is BindableObject b)
            {
                SetColumn(b, column);
                SetRow(b, row);
            }
            Children.Add(view);
        }

        public static int GetRow(BindableObject bindable) => (int)bindable.GetValue(RowProperty);
        public static int GetColumn(BindableObject bindable) => (int)bindable.GetValue(ColumnProperty);
        public static void SetRow(BindableObject bindable, int value) => bindable.SetValue(RowProperty, value);
        public static void SetColumn(BindableObject bindable, int value) => bindable.SetValue(ColumnProperty, value);
        public static void SetRowSpan(BindableObject bindable, int value) => bindable.SetValue(RowSpanProperty, value);
        public static void SetColumnSpan(BindableObject bindable, int value) => bindable.SetValue(ColumnSpanProperty, value);
    }

    public class DefinitionCollection<T> : ObservableCollection<T>
    {
        public DefinitionCollection() { }
        public DefinitionCollection(params T[] definitions) : base(definitions) { }
    }

    public sealed class RowDefinitionCollection : DefinitionCollection<RowDefinition>
    {
        public RowDefinitionCollection() { }
        public RowDefinitionCollection(params RowDefinition[] definitions) : base(definitions) { }
    }

    public sealed class ColumnDefinitionCollection : DefinitionCollection<ColumnDefinition>
    {
        public ColumnDefinitionCollection() { }
        public ColumnDefinitionCollection(params ColumnDefinition[] definitions) : base(definitions) { }
    }

    public sealed class RowDefinition : BindableObject
    {
        public static readonly BindableProperty HeightProperty = BP.Of<RowDefinition, GridLength>(nameof(Height), GridLength.Star);
        public RowDefinition() { }
        public RowDefinition(GridLength height) => Height = height;
        public GridLength Height { get => (GridLength)GetValue(HeightProperty); set => SetValue(HeightProperty, value); }
    }

    public sealed class ColumnDefinition : BindableObject
    {
        public static readonly BindableProperty WidthProperty = BP.Of<ColumnDefinition, GridLength>(nameof(Width), GridLength.Star);
        public ColumnDefinition() { }
        public ColumnDefinition(GridLength width) => Width = width;
        public GridLength Width { get => (GridLength)GetValue(WidthProperty); set => SetValue(WidthProperty, value); }
    }

    public enum LayoutAlignment { Start, Center, End, Fill }

    public struct LayoutOptions : IEquatable<LayoutOptions>
    {
        public LayoutOptions(LayoutAlignment alignment, bool expands)
        {
            Alignment = alignment;
            Expands = expands;
        }
        public LayoutAlignment Alignment { get; set; }
        public bool Expands { get; set; }
        public static readonly LayoutOptions Start = new(LayoutAlignment.Start, false);
        public static readonly LayoutOptions Center = new(LayoutAlignment.Center, false);
        public static readonly LayoutOptions End = new(LayoutAlignment.End, false);
        public static readonly LayoutOptions Fill = new(LayoutAlignment.Fill, false);
        public static readonly LayoutOptions StartAndExpand = new(LayoutAlignment.Start, true);
        public static readonly LayoutOptions CenterAndExpand = new(LayoutAlignment.Center, true);
        public static readonly LayoutOptions EndAndExpand = new(LayoutAlignment.End, true);
        public static readonly LayoutOptions FillAndExpand = new(LayoutAlignment.Fill, true);
        public bool Equals(LayoutOptions other) => Alignment == other.Alignment && Expands == other.Expands;
        public override bool Equals(object obj) => obj is LayoutOptions o && Equals(o);
        public override int GetHashCode() => HashCode.Combine(Alignment, Expands);
    }

    // Styles are kept as given; nothing applies them here.
    public sealed class Style
    {
        public Style(Type targetType) => TargetType = targetType;
        public Type TargetType { get; }
        public Style BasedOn { get; set; }
        public IList<Setter> Setters { get; } = new List<Setter>();
    }

    public sealed class Setter
    {
        public BindableProperty Property { get; set; }
        public object Value { get; set; }
        public string TargetName { get; set; }
    }

    // A trigger follows each of its bindings on the element it is added to, through an attached property of its
    // own (as MAUI does), so that the binding sees the element's context and ancestors; when one changes, the
    // element applies its triggers again.
    public abstract class TriggerBase : BindableObject
    {
        List<BindableProperty> bound;

        protected TriggerBase(Type targetType) => TargetType = targetType;
        public Type TargetType { get; }
        public IList<Setter> Setters { get; } = new List<Setter>();

        // The bindings and the values they must all have for the setters to apply.
        internal abstract IEnumerable<(BindingBase Binding, object Value)> Terms { get; }

        internal void Attach(VisualElement element)
        {
            bound ??= Terms.Select(_ => BindableProperty.CreateAttached("Bound", typeof(object), typeof(TriggerBase),
                propertyChanged: (b, o, n) => ((VisualElement)b).ApplyTriggers())).ToList();
            foreach (var (property, term) in bound.Zip(Terms))
                if (term.Binding != null) element.SetBinding(property, term.Binding);
        }

        internal bool Matches(VisualElement element) => bound != null && bound.Zip(Terms).All(x => Same(element.GetValue(x.First), x.Second.Value));

        // The trigger's value (its XAML text) read as the bound value's type; null equals only null.
        static bool Same(object bound, object value) =>
            bound == null || value == null ? bound == value : ValueConversion.TryTo(value, bound.GetType(), out var v) && Equals(bound, v);
    }

    [ContentProperty(nameof(Setters))]
    public sealed class DataTrigger : TriggerBase
    {
        public DataTrigger(Type targetType) : base(targetType) { }
        public BindingBase Binding { get; set; }
        public object Value { get; set; }
        internal override IEnumerable<(BindingBase Binding, object Value)> Terms => new[] { (Binding, Value) };
    }

    public sealed class MultiTrigger : TriggerBase
    {
        public MultiTrigger(Type targetType) : base(targetType) { }
        public IList<Condition> Conditions { get; } = new List<Condition>();
        /// <summary>
        /// Only BindingCondition entries count here and any other Condition is ignored; MAUI's
        /// MultiTrigger also tests property conditions.
        /// </summary>
        internal override IEnumerable<(BindingBase Binding, object Value)> Terms => Conditions.OfType<BindingCondition>().Select(c => (c.Binding, c.Value));
    }

    public abstract class Condition { }

    public sealed class BindingCondition : Condition
    {
        public BindingBase Binding { get; set; }
        public object Value { get; set; }
    }

    public abstract class Behavior : BindableObject
    {
        internal abstract void Attach(BindableObject bindable);
        internal abstract void Detach(BindableObject bindable);
    }

    public abstract class Behavior<T> : Behavior where T : BindableObject
    {
        internal override void Attach(BindableObject bindable) => OnAttachedTo((T)bindable);
        internal override void Detach(BindableObject bindable) => OnDetachingFrom((T)bindable);
        protected virtual void OnAttachedTo(T bindable) { }
        protected virtual void OnDetachingFrom(T bindable) { }
    }

    sealed class TriggerList : ObservableCollection<TriggerBase>
    {
        readonly VisualElement owner;
        public TriggerList(VisualElement owner) => this.owner = owner;

        /// <summary>
        /// Only adding is handled: a removed or replaced trigger keeps its bindings on the element
        /// and its setters stay applied. MAUI detaches such a trigger and takes its setters back.
        /// </summary>
        protected override void InsertItem(int index, TriggerBase item)
        {
            base.InsertItem(index, item);
            item.Attach(owner);
            owner.ApplyTriggers();
        }
    }

    sealed class BehaviorList : ObservableCollection<Behavior>
    {
        readonly VisualElement owner;
        public BehaviorList(VisualElement owner) => this.owner = owner;

        protected override void InsertItem(int index, Behavior item)
        {
            base.InsertItem(index, item);
            // The behavior gets the element's BindingContext here; MAUI does not pass the attached
            // element's BindingContext on to its behaviors, so bindings inside a behavior resolve
            // differently there.
            BindableObject.SetInheritedBindingContext(item, owner.BindingContext);
            item.Attach(owner);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Detach(owner);
            base.RemoveItem(index);
        }
    }

    public static class AutomationProperties
    {
        public static readonly BindableProperty IsInAccessibleTreeProperty = BindableProperty.CreateAttached("IsInAccessibleTree", typeof(bool?), typeof(AutomationProperties));
        public static void SetIsInAccessibleTree(BindableObject bindable, bool? value) => bindable.SetValue(IsInAccessibleTreeProperty, value);
    }

    public static class SemanticProperties
    {
        public static readonly BindableProperty HintProperty = BindableProperty.CreateAttached("Hint", typeof(string), typeof(SemanticProperties));
        public static readonly BindableProperty DescriptionProperty = BindableProperty.CreateAttached("Description", typeof(string), typeof(SemanticProperties));
        public static void SetHint(BindableObject bindable, string value) => bindable.SetValue(HintProperty, value);
        public static void SetDescription(BindableObject bindable, string value) => bindable.SetValue(DescriptionProperty, value);
    }

    // Animations end at once on their final value: nothing is drawn over time here. Each task answers false, as
    // an animation that ran to its end (true would mean that it was cancelled).
    public static class ViewExtensions
    {
        public static Task<bool> FadeTo(this VisualElement view, double opacity, uint length = 250, Easing easing = null)
        {
            view.Opacity = opacity;
            return Task.FromResult(false);
        }

        public static Task<bool> ScaleTo(this VisualElement view, double scale, uint length = 250, Easing easing = null)
        {
            view.Scale = scale;
            return Task.FromResult(false);
        }

        public static Task<bool> RotateTo(this VisualElement view, double rotation, uint length = 250, Easing easing = null)
        {
            view.Rotation = rotation;
            return Task.FromResult(false);
        }

        public static Task<bool> TranslateTo(this VisualElement view, double x, double y, uint length = 250, Easing easing = null)
        {
            view.TranslationX = x;
            view.TranslationY = y;
            return Task.FromResult(false);
        }
    }

    public static class Device
    {
        // Timers here drive only animations, and nothing is animated: the callback is not run.
        public static void StartTimer(TimeSpan interval, Func<bool> callback) { }

        public static void BeginInvokeOnMainThread(Action action) => ApplicationModel.MainThread.BeginInvokeOnMainThread(action);
    }
}

namespace Microsoft.Maui.Controls.Compatibility
{
    public abstract class Layout : View
    {
        public static readonly BindableProperty PaddingProperty = Controls.Layout.PaddingProperty;
    }
}

namespace Microsoft.Maui.Layouts
{
    // The app imports this namespace; the stand-in lays nothing out.
    public interface ILayoutManager { }
}
