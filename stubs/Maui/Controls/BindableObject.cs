// Stand-in for Microsoft.Maui.Controls (.NET MAUI): bindable objects, bindable properties and bindings,
// written from the app's calls. Values, defaults, property-changed callbacks, BindingContext inheritance and
// bindings (path, mode, converter, string format, INotifyPropertyChanged sources) work for real.
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Maui.Dispatching;

namespace Microsoft.Maui.Controls;

public delegate void BindingPropertyChangedDelegate(BindableObject bindable, object oldValue, object newValue);
public delegate void BindingPropertyChangingDelegate(BindableObject bindable, object oldValue, object newValue);
public delegate bool ValidateValueDelegate(BindableObject bindable, object value);
public delegate object CoerceValueDelegate(BindableObject bindable, object value);
public delegate object CreateDefaultValueDelegate(BindableObject bindable);

public enum BindingMode { Default, TwoWay, OneWay, OneWayToSource, OneTime }

public sealed class BindableProperty
{
    internal BindingPropertyChangedDelegate Changed;
    internal BindingPropertyChangingDelegate Changing;
    internal ValidateValueDelegate Validate;
    internal CoerceValueDelegate Coerce;
    internal CreateDefaultValueDelegate DefaultCreator;

    BindableProperty(string name, Type returnType, Type declaringType, object defaultValue, BindingMode mode)
    {
        PropertyName = name;
        ReturnType = returnType;
        DeclaringType = declaringType;
        DefaultBindingMode = mode == BindingMode.Default ? BindingMode.OneWay : mode;
        DefaultValue = defaultValue == null
            ? (returnType.IsValueType ? Activator.CreateInstance(returnType) : null)
            : ValueConversion.To(defaultValue, returnType);
    }

    public string PropertyName { get; }
    public Type ReturnType { get; }
    public Type DeclaringType { get; }
    public object DefaultValue { get; }
    public BindingMode DefaultBindingMode { get; }

    public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue = null,
        BindingMode defaultBindingMode = BindingMode.OneWay, ValidateValueDelegate validateValue = null,
        BindingPropertyChangedDelegate propertyChanged = null, BindingPropertyChangingDelegate propertyChanging = null,
        CoerceValueDelegate coerceValue = null, CreateDefaultValueDelegate defaultValueCreator = null)
        => new(propertyName, returnType, declaringType, defaultValue, defaultBindingMode)
        {
            Validate = validateValue, Changed = propertyChanged, Changing = propertyChanging, Coerce = coerceValue, DefaultCreator = defaultValueCreator
        };

    public static BindableProperty CreateAttached(string propertyName, Type returnType, Type declaringType, object defaultValue = null,
        BindingMode defaultBindingMode = BindingMode.OneWay, ValidateValueDelegate validateValue = null,
        BindingPropertyChangedDelegate propertyChanged = null, BindingPropertyChangingDelegate propertyChanging = null,
        CoerceValueDelegate coerceValue = null, CreateDefaultValueDelegate defaultValueCreator = null)
        => Create(propertyName, returnType, declaringType, defaultValue, defaultBindingMode, validateValue, propertyChanged, propertyChanging, coerceValue, defaultValueCreator);

    // Finds "<name>Property" among the public static fields of a type and its bases.
    internal static BindableProperty Find(Type type, string name)
    {
        for (var t = type; t != null; t = t.BaseType)
            if (t.GetField(name + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)?.GetValue(null) is BindableProperty p)
                return p;
        return null;
    }

    public override string ToString() => PropertyName;
}

public abstract class BindableObject : INotifyPropertyChanged
{
    public static readonly BindableProperty BindingContextProperty =
        BindableProperty.Create(nameof(BindingContext), typeof(object), typeof(BindableObject), null,
            propertyChanged: (b, o, n) => b.BindingContextHasChanged());

    readonly Dictionary<BindableProperty, object> values = new();
    readonly Dictionary<BindableProperty, BindingExpression> bindings = new();
    bool contextSetLocally;
    object inheritedContext;

    public event PropertyChangedEventHandler PropertyChanged;
    public event PropertyChangingEventHandler PropertyChanging;
    public event EventHandler BindingContextChanged;

    public object BindingContext
    {
        get => GetValue(BindingContextProperty);
        set => SetValue(BindingContextProperty, value);
    }

    public IDispatcher Dispatcher => Dispatching.Dispatcher.GetForCurrentThread();

    // The context this object would have from its parent: the source of a binding set on BindingContext itself.
    internal object InheritedContext => inheritedContext;

    public object GetValue(BindableProperty property)
    {
        if (values.TryGetValue(property, out var v)) return v;
        if (property.DefaultCreator != null)
        {
            v = property.DefaultCreator(this);
            values[property] = v;
            return v;
        }
        return property.DefaultValue;
    }

    public bool IsSet(BindableProperty property) => values.ContainsKey(property);

    /// <summary>
    /// A binding on the property stays in place after a local SetValue here, so the next source
    /// change overwrites the local value. MAUI's SetValue removes a OneWay or OneTime binding on
    /// that property.
    /// </summary>
    public void SetValue(BindableProperty property, object value)
    {
        if (property == BindingContextProperty) contextSetLocally = true;
        SetValueCore(property, value, fromBinding: false);
    }

    public void ClearValue(BindableProperty property)
    {
        var old = GetValue(property);
        values.Remove(property);
        var now = GetValue(property);
        if (!Equals(old, now)) Notify(property, old, now);
    }

    internal void SetValueCore(BindableProperty property, object value, bool fromBinding)
    {
        if (!ValueConversion.TryTo(value, property.ReturnType, out var converted))
        {
            if (fromBinding) return;
            throw new ArgumentException($"Value of type {value?.GetType()} can't be set on {property.PropertyName} ({property.ReturnType})");
        }
        value = converted;
        if (property.Validate != null && !property.Validate(this, value))
            throw new ArgumentException($"Value is an invalid value for {property.PropertyName}", nameof(value));
        if (property.Coerce != null) value = property.Coerce(this, value);
        var old = GetValue(property);
        var wasSet = values.ContainsKey(property);
        if (wasSet && Equals(old, value)) return;
        property.Changing?.Invoke(this, old, value);
        OnPropertyChanging(property.PropertyName);
        values[property] = value;
        // A TwoWay binding writes back first; if the source answered with another value, that change was
        // already announced.
        if (!fromBinding && bindings.TryGetValue(property, out var expr))
        {
            expr.TargetChanged(value);
            if (!Equals(values[property], value)) return;
        }
        if (!Equals(old, value) || !wasSet) Notify(property, old, value);
    }

    void Notify(BindableProperty property, object old, object now)
    {
        property.Changed?.Invoke(this, old, now);
        OnPropertyChanged(property.PropertyName);
    }

    public void SetBinding(BindableProperty targetProperty, BindingBase binding)
    {
        if (targetProperty == null) throw new ArgumentNullException(nameof(targetProperty));
        RemoveBinding(targetProperty);
        if (targetProperty == BindingContextProperty) contextSetLocally = true;
        // The cast throws InvalidCastException for any BindingBase other than Binding, such as a
        // MultiBinding, which MAUI accepts.
        var expr = new BindingExpression(this, targetProperty, (Binding)binding);
        bindings[targetProperty] = expr;
        expr.Apply();
    }

    public void RemoveBinding(BindableProperty property)
    {
        if (bindings.Remove(property, out var old)) old.Detach();
    }

    internal BindingBase GetBinding(BindableProperty property) => bindings.TryGetValue(property, out var e) ? e.Binding : null;

    public static void SetInheritedBindingContext(BindableObject bindable, object value)
    {
        if (bindable == null) return;
        bindable.inheritedContext = value;
        if (bindable.bindings.TryGetValue(BindingContextProperty, out var expr)) expr.Apply();
        else if (!bindable.contextSetLocally) bindable.SetValueCore(BindingContextProperty, value, fromBinding: true);
        else if (bindable is Element e) e.RefreshRelativeBindings();
    }

    void BindingContextHasChanged()
    {
        foreach (var e in bindings.Values.ToList())
            if (e.Property != BindingContextProperty) e.Apply();
        OnBindingContextChanged();
    }

    // Re-evaluates the bindings whose source depends on where this object sits in the tree.
    internal void ReapplyRelativeBindings()
    {
        foreach (var e in bindings.Values.ToList())
            if (e.Binding.Source is RelativeBindingSource) e.Apply();
    }

    protected virtual void OnBindingContextChanged() => BindingContextChanged?.Invoke(this, EventArgs.Empty);

    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

    protected virtual void OnPropertyChanging([CallerMemberName] string propertyName = null)
        => PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
}

public static class BindableObjectExtensions
{
    public static void SetBinding(this BindableObject self, BindableProperty targetProperty, string path, BindingMode mode = BindingMode.Default,
        IValueConverter converter = null, string stringFormat = null)
        => self.SetBinding(targetProperty, new Binding(path, mode, converter, stringFormat: stringFormat));
}

public interface IValueConverter
{
    object Convert(object value, Type targetType, object parameter, CultureInfo culture);
    object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
}

public abstract class BindingBase
{
    public BindingMode Mode { get; set; }
    public string StringFormat { get; set; }
    public object FallbackValue { get; set; }
    public object TargetNullValue { get; set; }
}

public sealed class Binding : BindingBase
{
    public const string SelfPath = ".";

    public Binding() { }

    public Binding(string path, BindingMode mode = BindingMode.Default, IValueConverter converter = null, object converterParameter = null,
        string stringFormat = null, object source = null)
    {
        Path = path;
        Mode = mode;
        Converter = converter;
        ConverterParameter = converterParameter;
        StringFormat = stringFormat;
        Source = source;
    }

    public string Path { get; set; } = SelfPath;
    public IValueConverter Converter { get; set; }
    public object ConverterParameter { get; set; }
    public object Source { get; set; }
}

public enum RelativeBindingSourceMode { TemplatedParent, Self, FindAncestor, FindAncestorBindingContext }

public sealed class RelativeBindingSource
{
    public RelativeBindingSource(RelativeBindingSourceMode mode, Type ancestorType = null, int ancestorLevel = 1)
    {
        Mode = mode;
        AncestorType = ancestorType;
        AncestorLevel = ancestorLevel;
    }

    public RelativeBindingSourceMode Mode { get; }
    public Type AncestorType { get; }
    public int AncestorLevel { get; }
    public static RelativeBindingSource Self { get; } = new(RelativeBindingSourceMode.Self);
    public static RelativeBindingSource TemplatedParent { get; } = new(RelativeBindingSourceMode.TemplatedParent);

    internal object Resolve(BindableObject target)
    {
        if (Mode == RelativeBindingSourceMode.Self) return target;
        var level = 0;
        // TemplatedParent has no AncestorType, so it falls into this ancestor search and always
        // resolves to null here. MAUI gives the control whose template holds the target.
        for (var e = (target as Element)?.Parent; e != null; e = e.Parent)
        {
            object candidate = Mode == RelativeBindingSourceMode.FindAncestorBindingContext ? e.BindingContext : e;
            if (candidate != null && AncestorType != null && AncestorType.IsInstanceOfType(candidate) && ++level >= AncestorLevel)
                return candidate;
        }
        return null;
    }
}

// One applied binding: watches each object along the path and moves values between source and target.
sealed class BindingExpression
{
    readonly BindableObject target;
    readonly List<(INotifyPropertyChanged Source, PropertyChangedEventHandler Handler)> watched = new();
    bool busy;
    bool applied;

    public BindingExpression(BindableObject target, BindableProperty property, Binding binding)
    {
        this.target = target;
        Property = property;
        Binding = binding;
    }

    public BindableProperty Property { get; }
    public Binding Binding { get; }

    BindingMode Mode => Binding.Mode == BindingMode.Default ? Property.DefaultBindingMode : Binding.Mode;

    string[] Parts => string.IsNullOrWhiteSpace(Binding.Path) || Binding.Path.Trim() == "."
        ? Array.Empty<string>()
        : Binding.Path.Trim().Split('.', StringSplitOptions.RemoveEmptyEntries);

    object Root => Binding.Source switch
    {
        RelativeBindingSource rel => rel.Resolve(target),
        null => Property == BindableObject.BindingContextProperty ? target.InheritedContext : target.BindingContext,
        var s => s
    };

    public void Detach() => Unwatch();

    void Unwatch()
    {
        foreach (var (s, h) in watched) s.PropertyChanged -= h;
        watched.Clear();
    }

    public void Apply()
    {
        if (busy) return;
        var mode = Mode;
        if (mode == BindingMode.OneTime && applied) return;
        Unwatch();
        var root = Root;
        var parts = Parts;
        var resolved = Walk(root, parts, parts.Length, watch: mode != BindingMode.OneTime, out var value);
        applied = root != null;
        busy = true;
        try
        {
            if (mode == BindingMode.OneWayToSource)
            {
                if (root != null) PushToSource(target.GetValue(Property));
                return;
            }
            if (!resolved)
            {
                target.SetValueCore(Property, Binding.FallbackValue ?? Property.DefaultValue, fromBinding: true);
                return;
            }
            if (Binding.Converter != null)
                value = Binding.Converter.Convert(value, Property.ReturnType, Binding.ConverterParameter, CultureInfo.CurrentUICulture);
            if (value == null && Binding.TargetNullValue != null) value = Binding.TargetNullValue;
            if (Binding.StringFormat != null && value != null)
                value = string.Format(CultureInfo.CurrentCulture, Binding.StringFormat, value);
            target.SetValueCore(Property, value, fromBinding: true);
        }
        finally { busy = false; }
    }

    // Follows the path from the root; with watch, listens to every INotifyPropertyChanged object on the way.
    bool Walk(object current, string[] parts, int count, bool watch, out object value)
    {
        value = current;
        if (current == null) return false;
        for (var i = 0; i < count; i++)
        {
            if (watch && current is INotifyPropertyChanged npc)
            {
                var name = PartName(parts[i]);
                PropertyChangedEventHandler h = (s, e) =>
                {
                    if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name || e.PropertyName == "Item[]") OnSourceChanged();
                };
                npc.PropertyChanged += h;
                watched.Add((npc, h));
            }
            if (!TryGetPart(current, parts[i], out current)) return false;
            value = current;
            if (current == null && i < count - 1) return false;
        }
        return true;
    }

    void OnSourceChanged()
    {
        if (!busy) Apply();
    }

    static string PartName(string part)
    {
        var i = part.IndexOf('[');
        return i < 0 ? part : part[..i];
    }

    static bool TryGetPart(object obj, string part, out object value)
    {
        value = null;
        var name = PartName(part);
        if (name.Length > 0)
        {
            var prop = FindProperty(obj.GetType(), name);
            if (prop == null) return false;
            value = prop.GetValue(obj);
        }
        else value = obj;
        var rest = part[name.Length..];
        while (rest.StartsWith('['))
        {
            var end = rest.IndexOf(']');
            var key = rest[1..end];
            rest = rest[(end + 1)..];
            if (value == null) return false;
            if (value is IList list && int.TryParse(key, out var index))
            {
                if (index < 0 || index >= list.Count) return false;
                value = list[index];
            }
            else if (value is IDictionary dict) value = dict.Contains(key) ? dict[key] : null;
            else
            {
                var indexer = value.GetType().GetProperties().FirstOrDefault(p => p.GetIndexParameters().Length == 1);
                if (indexer == null) return false;
                var pt = indexer.GetIndexParameters()[0].ParameterType;
                value = indexer.GetValue(value, new[] { ValueConversion.To(key, pt) });
            }
        }
        return true;
    }

    static PropertyInfo FindProperty(Type type, string name)
    {
        try { return type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance); }
        catch (AmbiguousMatchException)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).First(p => p.Name == name);
        }
    }

    // The target changed (a user typed, toggled, picked): TwoWay and OneWayToSource bindings write back.
    public void TargetChanged(object value)
    {
        var mode = Mode;
        if (busy || (mode != BindingMode.TwoWay && mode != BindingMode.OneWayToSource)) return;
        busy = true;
        try { PushToSource(value); }
        finally { busy = false; }
    }

    void PushToSource(object value)
    {
        var parts = Parts;
        if (parts.Length == 0) return;
        if (!Walk(Root, parts, parts.Length - 1, watch: false, out var owner) || owner == null) return;
        var last = parts[^1];
        var prop = FindProperty(owner.GetType(), PartName(last));
        if (prop == null || !prop.CanWrite || last.Contains('[')) return;
        if (Binding.Converter != null)
            value = Binding.Converter.ConvertBack(value, prop.PropertyType, Binding.ConverterParameter, CultureInfo.CurrentUICulture);
        if (ValueConversion.TryTo(value, prop.PropertyType, out var converted) && !Equals(prop.GetValue(owner), converted))
            prop.SetValue(owner, converted);
    }
}
