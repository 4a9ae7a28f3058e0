// Stand-in for Microsoft.Maui.Controls (.NET MAUI): the element tree (Parent, logical children, name scopes,
// resources looked up to Application.Current.Resources), written from the app's calls. Nothing is drawn.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Microsoft.Maui.Controls.Internals;

namespace Microsoft.Maui.Controls
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name) => Name = name;
        public string Name { get; }
    }

    public abstract class Element : BindableObject, IVisualTreeElement
    {
        readonly List<Element> logicalChildren = new();
        Element parent;

        public string StyleId { get; set; }
        public string AutomationId { get; set; }
        public string ClassId { get; set; }

        public Element Parent
        {
            get => parent;
            set
            {
                if (parent == value) return;
                parent = value;
                SetInheritedBindingContext(this, value?.BindingContext);
                RefreshRelativeBindings();
                OnParentSet();
                OnPropertyChanged(nameof(Parent));
            }
        }

        // The children this element holds (content, layout children, item views, gesture recognizers).
        public IReadOnlyList<Element> LogicalChildren => logicalChildren;

        protected virtual void OnParentSet() { }

        // Bindings to an ancestor (RelativeSource) look again once this subtree moved or its ancestors changed.
        internal void RefreshRelativeBindings()
        {
            ReapplyRelativeBindings();
            foreach (var child in logicalChildren.ToList()) child.RefreshRelativeBindings();
        }

        internal void AddLogicalChild(Element child)
        {
            if (child == null || logicalChildren.Contains(child)) return;
            logicalChildren.Add(child);
            child.Parent = this;
        }

        internal void RemoveLogicalChild(Element child)
        {
            if (child == null || !logicalChildren.Remove(child)) return;
            if (child.Parent == this) child.Parent = null;
        }

        internal void ClearLogicalChildren()
        {
            foreach (var c in logicalChildren.ToList()) RemoveLogicalChild(c);
        }

        protected override void OnBindingContextChanged()
        {
            foreach (var child in logicalChildren.ToList()) SetInheritedBindingContext(child, BindingContext);
            foreach (var other in InheritingObjects()) SetInheritedBindingContext(other, BindingContext);
            base.OnBindingContextChanged();
        }

        // Bindable objects that take this element's context without being its children (behaviors).
        internal virtual IEnumerable<BindableObject> InheritingObjects() => Array.Empty<BindableObject>();

        // Looks a resource up from this element through its parents, then in the application's resources.
        internal bool TryFindResource(string key, out object value)
        {
            for (var e = this; e != null; e = e.Parent)
                if (e is IResourcesProvider { IsResourcesCreated: true } rp && rp.Resources.TryGetValue(key, out value))
                    return true;
            value = null;
            return Application.Current?.Resources.TryGetValue(key, out value) == true;
        }

        IReadOnlyList<IVisualTreeElement> IVisualTreeElement.GetVisualChildren() => logicalChildren;
        IVisualTreeElement IVisualTreeElement.GetVisualParent() => Parent;
    }

    internal interface IResourcesProvider
    {
        bool IsResourcesCreated { get; }
        ResourceDictionary Resources { get; set; }
    }

    public class ResourceDictionary : IDictionary<string, object>
    {
        readonly Dictionary<string, object> own = new();

        public ICollection<ResourceDictionary> MergedDictionaries { get; } = new List<ResourceDictionary>();
        /// <summary>
        /// Setting Source only stores the Uri in this stub; nothing is loaded from it and no
        /// entries or merged dictionaries are added, unlike MAUI, where the dictionary named by
        /// Source supplies the entries found through this one.
        /// </summary>
        public Uri Source { get; set; }

        public object this[string key]
        {
            get => TryGetValue(key, out var v) ? v : throw new KeyNotFoundException($"The resource '{key}' is not present in the dictionary.");
            set => own[key] = value;
        }

        public bool TryGetValue(string key, out object value)
        {
            if (own.TryGetValue(key, out value)) return true;
            foreach (var merged in MergedDictionaries.Reverse())
                if (merged.TryGetValue(key, out value)) return true;
            return false;
        }

        public void Add(string key, object value) => own.Add(key, value);
        public void Add(Style implicitStyle) => own[implicitStyle.TargetType?.FullName ?? Guid.NewGuid().ToString()] = implicitStyle;
        public void Add(ResourceDictionary mergedResourceDictionary) => MergedDictionaries.Add(mergedResourceDictionary);
        public bool ContainsKey(string key) => TryGetValue(key, out _);
        public bool Remove(string key) => own.Remove(key);
        public void Clear() => own.Clear();
        public ICollection<string> Keys => own.Keys;
        public ICollection<object> Values => own.Values;
        public int Count => own.Count;
        public bool IsReadOnly => false;
        public void Add(KeyValuePair<string, object> item) => own.Add(item.Key, item.Value);
        public bool Contains(KeyValuePair<string, object> item) => own.Contains(item);
        public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex) => ((ICollection<KeyValuePair<string, object>>)own).CopyTo(array, arrayIndex);
        public bool Remove(KeyValuePair<string, object> item) => own.Remove(item.Key);
        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => own.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => own.GetEnumerator();
    }

    public static class NameScopeExtensions
    {
        public static T FindByName<T>(this Element element, string name)
        {
            for (var e = element; e != null; e = e.Parent)
                if (NameScope.GetNameScope(e) is INameScope scope)
                    return scope.FindByName(name) is T t ? t : default;
            return default;
        }
    }

    // A list whose items become logical children of an element (gesture recognizers, layout children, shell items).
    public class ElementList<T> : ObservableCollection<T>
    {
        readonly Element owner;

        internal ElementList(Element owner) => this.owner = owner;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (item is Element e) owner.AddLogicalChild(e);
        }

        protected override void SetItem(int index, T item)
        {
            if (this[index] is Element old) owner.RemoveLogicalChild(old);
            base.SetItem(index, item);
            if (item is Element e) owner.AddLogicalChild(e);
        }

        protected override void RemoveItem(int index)
        {
            if (this[index] is Element old) owner.RemoveLogicalChild(old);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var i in this) if (i is Element old) owner.RemoveLogicalChild(old);
            base.ClearItems();
        }
    }
}

namespace Microsoft.Maui
{
    public interface IVisualTreeElement
    {
        IReadOnlyList<IVisualTreeElement> GetVisualChildren();
        IVisualTreeElement GetVisualParent();
    }

    public static class VisualTreeElementExtensions
    {
        // Every element below this one, depth first: how a test finds a view that has no name.
        public static IReadOnlyList<IVisualTreeElement> GetVisualTreeDescendants(this IVisualTreeElement element)
        {
            var list = new List<IVisualTreeElement>();
            void Walk(IVisualTreeElement e)
            {
                list.Add(e);
                foreach (var c in e.GetVisualChildren()) Walk(c);
            }
            Walk(element);
            return list;
        }
    }
}

namespace Microsoft.Maui.Controls.Internals
{
    public interface INameScope
    {
        object FindByName(string name);
        void RegisterName(string name, object scopedElement);
        void UnregisterName(string name);
    }

    public class NameScope : INameScope
    {
        public static readonly BindableProperty NameScopeProperty =
            BindableProperty.CreateAttached("NameScope", typeof(INameScope), typeof(NameScope));

        readonly Dictionary<string, object> names = new();

        // A scope inside a template sees the names of the page that defined the template.
        internal INameScope Outer { get; set; }

        public static INameScope GetNameScope(BindableObject bindable) => (INameScope)bindable.GetValue(NameScopeProperty);
        public static void SetNameScope(BindableObject bindable, INameScope value) => bindable.SetValue(NameScopeProperty, value);

        object INameScope.FindByName(string name) => names.TryGetValue(name, out var o) ? o : Outer?.FindByName(name);

        void INameScope.RegisterName(string name, object scopedElement)
        {
            if (names.ContainsKey(name)) throw new ArgumentException($"An element with the name \"{name}\" already exists in this NameScope");
            names[name] = scopedElement;
        }

        void INameScope.UnregisterName(string name) => names.Remove(name);
    }
}
