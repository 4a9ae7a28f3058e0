// Stand-in for MAUI's run-time XAML reader (Microsoft.Maui.Controls.Xaml.Extensions.LoadFromXaml), written for
// the app's .xaml. It reads the .xaml embedded in the calling type's assembly (logical name: path under src/)
// whose x:Class is that type, and builds the tree onto the instance by reflection:
// - each element (types through the xmlns: MAUI's namespace → Microsoft.Maui.Controls(.Shapes/.Maps),
//   Microsoft.Maui, Microsoft.Maui.Graphics; the toolkit's → CommunityToolkit.Maui.*; clr-namespace:X → X);
//   an element whose type the stand-in lacks is skipped with its subtree;
// - x:Name into the name scope of the root (or of the template instance), x:Key into Resources;
// - literal attributes onto the properties the type has (converted as MAUI's type converters do), attached
//   properties (Grid.Row, Shell.NavBarIsVisible, ...) where the owner has them, event attributes onto the
//   root's handlers; an attribute whose property the type lacks is skipped;
// - {Binding} (Path, Mode, Converter, ConverterParameter, StringFormat, Source={x:Reference}/{RelativeSource}),
//   {StaticResource} (a key not held is left unset), {x:Static}, {x:Type}, {x:Reference}, {DataTemplate type};
// - children onto the [ContentProperty], property elements (<Grid.GestureRecognizers>, <Border.StrokeShape>);
// - ResourceDictionary Source= merged from the embedded .xaml it names (relative to the naming file's folder;
//   a leading '/' is relative to src/);
// - data triggers (X.Triggers), added once the tree is built, with their Setters: Property="Prop" of the
//   trigger's TargetType or "Type.Prop", Value as text, resource or {Binding}.
// Left for the renderer, so not read: the insides of Style and visual states.
// A DataTemplate keeps its XAML and makes a fresh copy of its content each time it is asked (CollectionView,
// BindableLayout, CarouselView items), with its own name scope; `{DataTemplate type}` / `new DataTemplate(type)`
// make the type through the app's services.
using System.Collections;
using System.Collections.Concurrent;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Maui.Controls.Internals;

namespace Microsoft.Maui.Controls.Xaml
{
    public static class Extensions
    {
        public static TXaml LoadFromXaml<TXaml>(this TXaml view, Type callingType)
        {
            XamlLoader.Load(view, callingType);
            return view;
        }
    }

    internal sealed class XamlLoader
    {
        const string MauiNs = "http://schemas.microsoft.com/dotnet/2021/maui";
        const string ToolkitNs = "http://schemas.microsoft.com/dotnet/2022/maui/toolkit";
        const string XNs = "http://schemas.microsoft.com/winfx/2009/xaml";

        static readonly string[] MauiNamespaces =
            { "Microsoft.Maui.Controls", "Microsoft.Maui.Controls.Shapes", "Microsoft.Maui.Controls.Maps", "Microsoft.Maui", "Microsoft.Maui.Graphics" };
        static readonly string[] ToolkitNamespaces =
            { "CommunityToolkit.Maui.Views", "CommunityToolkit.Maui.Behaviors", "CommunityToolkit.Maui.Converters", "CommunityToolkit.Maui" };
        /// <summary>
        /// Only these eight x: primitive names resolve in this stub, so an element such as x:Char,
        /// x:TimeSpan, x:Uri or x:Array gives null and is skipped; MAUI's XAML loader knows those
        /// as well.
        /// </summary>
        static readonly Dictionary<string, Type> XTypes = new()
        {
            ["String"] = typeof(string), ["Int32"] = typeof(int), ["Double"] = typeof(double), ["Boolean"] = typeof(bool),
            ["Object"] = typeof(object), ["Single"] = typeof(float), ["Int64"] = typeof(long), ["Decimal"] = typeof(decimal)
        };
        static readonly ConcurrentDictionary<Assembly, Dictionary<string, string>> classes = new();
        static readonly ConcurrentDictionary<(string, string, Assembly), Type> types = new();
        static readonly ConcurrentDictionary<(Assembly, string), XElement> documents = new();

        readonly Assembly assembly;
        readonly object root;
        readonly string path;
        readonly NameScope names;
        readonly List<ResourceDictionary> resources;
        readonly List<Action> deferred = new();

        XamlLoader(Assembly assembly, object root, string path, NameScope names, IEnumerable<ResourceDictionary> resources)
        {
            this.assembly = assembly;
            this.root = root;
            this.path = path;
            this.names = names;
            this.resources = resources.ToList();
        }

        public static void Load(object view, Type callingType)
        {
            var asm = callingType.Assembly;
            var map = classes.GetOrAdd(asm, ClassesOf);
            if (!map.TryGetValue(callingType.FullName!, out var name))
                throw new InvalidOperationException($"No embedded .xaml has x:Class=\"{callingType.FullName}\" in {asm.GetName().Name}.");
            var element = Read(asm, name);
            var scope = new NameScope();
            if (view is BindableObject b) NameScope.SetNameScope(b, scope);
            var loader = new XamlLoader(asm, view, name, scope, Array.Empty<ResourceDictionary>());
            loader.Fill(view, element);
            loader.RunDeferred();
        }

        static Dictionary<string, string> ClassesOf(Assembly asm)
        {
            var map = new Dictionary<string, string>();
            foreach (var name in asm.GetManifestResourceNames().Where(n => n.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase)))
            {
                var cls = Read(asm, name).Attribute(XName.Get("Class", XNs))?.Value;
                if (cls != null) map[cls] = name;
            }
            return map;
        }

        // Each .xaml is parsed once; the trees built from it share the parsed document, which is only read.
        static XElement Read(Assembly asm, string name) => documents.GetOrAdd((asm, name), k =>
        {
            using var stream = k.Item1.GetManifestResourceStream(k.Item2) ?? throw new FileNotFoundException($"No embedded resource {k.Item2} in {k.Item1.GetName().Name}.");
            return XDocument.Load(stream).Root!;
        });

        void RunDeferred()
        {
            foreach (var action in deferred) action();
            deferred.Clear();
        }

        // ---- elements ----

        object Create(XElement el)
        {
            var type = Resolve(el.Name.NamespaceName, el.Name.LocalName);
            // A type that none of the listed namespaces holds gives null here, and the caller
            // drops this element with everything under it, whereas MAUI's loader raises a
            // XamlParseException for a type it cannot find.
            if (type == null) return null;
            if (type == typeof(DataTemplate)) return Template(el);
            if (typeof(TriggerBase).IsAssignableFrom(type))
            {
                var trigger = Activator.CreateInstance(type, ResolvePrefixed(el, el.Attribute("TargetType")?.Value) ?? typeof(VisualElement))!;
                Fill(trigger, el);
                return trigger;
            }
            if (type == typeof(Style))
            {
                var target = el.Attribute("TargetType")?.Value;
                return new Style(target == null ? typeof(VisualElement) : ResolvePrefixed(el, target) ?? typeof(VisualElement));
            }
            if (!el.HasElements && !string.IsNullOrWhiteSpace(el.Value) && ValueConversion.TryTo(el.Value.Trim(), type, out var converted) && converted != null && !(converted is string && type != typeof(string) && type != typeof(object)))
                return converted;
            if (type.GetConstructor(Type.EmptyTypes) == null || type.IsAbstract) return null;
            var obj = Activator.CreateInstance(type)!;
            Fill(obj, el);
            return obj;
        }

        void Fill(object obj, XElement el)
        {
            var type = obj.GetType();
            var name = el.Attribute(XName.Get("Name", XNs))?.Value;
            if (name != null)
            {
                ((INameScope)names).RegisterName(name, obj);
                if (obj is Element e && e.StyleId == null) e.StyleId = name;
            }

            ResourceDictionary own = null;
            foreach (var res in el.Elements().Where(c => c.Name.LocalName.EndsWith(".Resources")))
            {
                own ??= FindProperty(type, "Resources")?.GetValue(obj) as ResourceDictionary;
                if (own != null) FillDictionary(own, res);
            }
            if (obj is ResourceDictionary rd)
            {
                var source = el.Attribute("Source")?.Value;
                if (source != null) LoadSource(rd, source);
                FillDictionary(rd, el);
                return;
            }
            own ??= (obj as VisualElement)?.Resources ?? (obj as Application)?.Resources;
            if (own != null) resources.Add(own);
            try
            {
                foreach (var a in el.Attributes()) Attribute(obj, type, a, el);
                foreach (var c in el.Elements()) Child(obj, type, c);
                var text = el.Nodes().OfType<XText>().Select(t => t.Value.Trim()).FirstOrDefault(t => t.Length > 0);
                if (text != null && ContentProperty(type) is { } cp) Assign(obj, type, cp, text);
            }
            finally
            {
                if (own != null) resources.Remove(own);
            }
        }

        // Keyed children into a dictionary (and its MergedDictionaries), each visible to the ones after it.
        void FillDictionary(ResourceDictionary rd, XElement el)
        {
            resources.Add(rd);
            try
            {
                foreach (var c in el.Elements())
                {
                    var local = c.Name.LocalName;
                    if (local.EndsWith(".MergedDictionaries"))
                    {
                        foreach (var m in c.Elements())
                            if (Create(m) is ResourceDictionary merged) rd.MergedDictionaries.Add(merged);
                        continue;
                    }
                    if (local.Contains('.')) continue;
                    if (local == "ResourceDictionary" && c.Attribute(XName.Get("Key", XNs)) == null)
                    {
                        FillDictionary(rd, c);
                        continue;
                    }
                    var key = c.Attribute(XName.Get("Key", XNs))?.Value;
                    if (key == null) continue;
                    var value = Create(c);
                    if (value != null) rd[key] = value;
                }
            }
            finally { resources.Remove(rd); }
        }

        void LoadSource(ResourceDictionary rd, string source)
        {
            var folder = path.Contains('/') ? path[..(path.LastIndexOf('/') + 1)] : "";
            var name = source.StartsWith('/') ? source.TrimStart('/') : folder + source;
            var parts = new List<string>();
            foreach (var p in name.Replace('\\', '/').Split('/'))
            {
                if (p == "..") { if (parts.Count > 0) parts.RemoveAt(parts.Count - 1); }
                else if (p != "." && p.Length > 0) parts.Add(p);
            }
            name = string.Join("/", parts);
            var element = Read(assembly, name);
            var loader = new XamlLoader(assembly, rd, name, new NameScope(), Array.Empty<ResourceDictionary>());
            loader.FillDictionary(rd, element);
            rd.Source = new Uri(source, UriKind.Relative);
        }

        DataTemplate Template(XElement el)
        {
            var content = el.Elements().FirstOrDefault(c => !c.Name.LocalName.Contains('.'));
            if (content == null) return new DataTemplate();
            var outer = names;
            var snapshot = resources.ToList();
            return new DataTemplate(() =>
            {
                var scope = new NameScope { Outer = outer };
                var loader = new XamlLoader(assembly, root, path, scope, snapshot);
                var made = loader.Create(content);
                if (made is BindableObject b && NameScope.GetNameScope(b) == null) NameScope.SetNameScope(b, scope);
                loader.RunDeferred();
                return made;
            });
        }

        void Child(object obj, Type type, XElement c)
        {
            var local = c.Name.LocalName;
            var dot = local.IndexOf('.');
            if (dot < 0)
            {
                var cp = ContentProperty(type);
                if (cp == null) return;
                var value = Create(c);
                if (value != null) AddOrAssign(obj, type, cp, value);
                return;
            }
            var owner = local[..dot];
            var prop = local[(dot + 1)..];
            if (prop is "Resources" or "VisualStateGroups" || owner == "VisualStateManager") return;
            var ownerType = Resolve(c.Name.NamespaceName, owner);
            if (ownerType == null) return;
            var values = c.Elements().Select(Create).Where(v => v != null).ToList();
            // Triggers start once the names their bindings refer to are known.
            if (prop == "Triggers" && ownerType.IsAssignableFrom(type))
            {
                deferred.Add(() => values.ForEach(v => AddOrAssign(obj, type, prop, v)));
                return;
            }
            if (ownerType.IsAssignableFrom(type) && FindProperty(type, prop) != null)
            {
                foreach (var v in values) AddOrAssign(obj, type, prop, v);
                return;
            }
            if (obj is BindableObject b && BindableProperty.Find(ownerType, prop) is { } bp && values.Count == 1
                && ValueConversion.TryTo(values[0], bp.ReturnType, out var converted))
                b.SetValue(bp, converted);
        }

        // Adds to the property's collection when it holds one, else sets the property.
        void AddOrAssign(object obj, Type type, string prop, object value)
        {
            var p = FindProperty(type, prop);
            if (p == null) return;
            var current = p.CanRead ? p.GetValue(obj) : null;
            var itemType = ItemType(p.PropertyType);
            var add = current != null && itemType != null
                && (itemType.IsInstanceOfType(value) || !(p.SetMethod?.IsPublic == true && p.PropertyType.IsInstanceOfType(value)));
            if (!add)
            {
                Assign(obj, type, prop, value);
                return;
            }
            if (!ValueConversion.TryTo(value, itemType, out var item)) return;
            if (current is IList list) list.Add(item);
            else current.GetType().GetMethod("Add", new[] { itemType })?.Invoke(current, new[] { item });
        }

        static Type ItemType(Type t)
        {
            if (t == typeof(string)) return null;
            var ic = t.IsGenericType && t.GetGenericTypeDefinition() == typeof(ICollection<>) ? t
                : t.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICollection<>));
            return ic?.GetGenericArguments()[0];
        }

        // ---- attributes ----

        void Attribute(object obj, Type type, XAttribute a, XElement el)
        {
            if (a.IsNamespaceDeclaration || a.Name.NamespaceName == XNs) return;
            var local = a.Name.LocalName;
            var dot = local.IndexOf('.');
            if (dot > 0)
            {
                var ns = a.Name.NamespaceName.Length == 0 ? el.GetDefaultNamespace().NamespaceName : a.Name.NamespaceName;
                var ownerType = Resolve(ns, local[..dot]);
                var prop = local[(dot + 1)..];
                if (ownerType == null) return;
                if (BindableProperty.Find(ownerType, prop) is { } attached && obj is BindableObject b)
                    SetValue(b, attached, a.Value, el);
                else if (ownerType.IsAssignableFrom(type)) Member(obj, type, prop, a.Value, el);
                return;
            }
            if (a.Name.NamespaceName.Length > 0) return;
            var ev = type.GetEvent(local);
            if (ev != null)
            {
                var method = Handler(root.GetType(), a.Value);
                // An event attribute that names no method on the root or its base types is ignored
                // in this stub; MAUI instead raises a XamlParseException when it finds no matching
                // handler.
                if (method == null) return;
                var handler = Delegate.CreateDelegate(ev.EventHandlerType!, root, method, throwOnBindFailure: false)
                    ?? throw new InvalidOperationException($"{root.GetType().Name}.{method.Name} does not fit the event {type.Name}.{local} ({path}).");
                ev.AddEventHandler(obj, handler);
                return;
            }
            Member(obj, type, local, a.Value, el);
        }

        static MethodInfo Handler(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name);
                if (m != null) return m;
            }
            return null;
        }

        void Member(object obj, Type type, string name, string raw, XElement el)
        {
            if (IsMarkup(raw))
            {
                var m = Markup.Parse(raw);
                if (m.Name == "Binding")
                {
                    // A trigger's binding, or a setter's value set as a binding.
                    if (FindProperty(type, name) is { } prop && (typeof(BindingBase).IsAssignableFrom(prop.PropertyType) || obj is Setter))
                        WithBinding(m, el, binding => prop.SetValue(obj, binding));
                    else if (obj is BindableObject b && BindableProperty.Find(type, name) is { } bp) Bind(b, bp, m, el);
                    return;
                }
                Provide(m, el, value => Assign(obj, type, name, value));
                return;
            }
            if (obj is Setter setter && name == nameof(Setter.Property)) setter.Property = SetterProperty(el, raw);
            else Assign(obj, type, name, raw.StartsWith("{}") ? raw[2..] : raw);
        }

        // "Prop" of the TargetType of the trigger that holds the setter, or "Type.Prop".
        BindableProperty SetterProperty(XElement el, string raw)
        {
            var dot = raw.LastIndexOf('.');
            var owner = dot > 0 ? ResolvePrefixed(el, raw[..dot])
                : ResolvePrefixed(el, el.Ancestors().Select(a => a.Attribute("TargetType")?.Value).FirstOrDefault(t => t != null));
            return owner == null ? null : BindableProperty.Find(owner, raw[(dot + 1)..]);
        }

        void SetValue(BindableObject b, BindableProperty bp, string raw, XElement el)
        {
            if (!IsMarkup(raw))
            {
                if (ValueConversion.TryTo(raw, bp.ReturnType, out var v)) b.SetValue(bp, v);
                return;
            }
            var m = Markup.Parse(raw);
            if (m.Name == "Binding") Bind(b, bp, m, el);
            else Provide(m, el, value =>
            {
                if (ValueConversion.TryTo(value, bp.ReturnType, out var v)) b.SetValue(bp, v);
            });
        }

        static bool IsMarkup(string raw) => raw.StartsWith('{') && !raw.StartsWith("{}");

        void Assign(object obj, Type type, string name, object value)
        {
            var p = FindProperty(type, name);
            if (p != null && p.SetMethod?.IsPublic == true)
            {
                if (ValueConversion.TryTo(value, p.PropertyType, out var v)) p.SetValue(obj, v);
                return;
            }
            if (obj is BindableObject b && BindableProperty.Find(type, name) is { } bp && ValueConversion.TryTo(value, bp.ReturnType, out var bv))
                b.SetValue(bp, bv);
        }

        static PropertyInfo FindProperty(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null) return p;
            }
            return null;
        }

        static string ContentProperty(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var attr = t.GetCustomAttributesData().FirstOrDefault(a => a.AttributeType.Name == nameof(ContentPropertyAttribute));
                if (attr != null) return (string)attr.ConstructorArguments[0].Value;
            }
            return null;
        }

        // ---- markup extensions ----

        void Bind(BindableObject target, BindableProperty bp, Markup m, XElement el) => WithBinding(m, el, binding => target.SetBinding(bp, binding));

        // Gives the binding that {Binding} describes to use: at once, or once the tree is built when its source is an x:Reference.
        void WithBinding(Markup m, XElement el, Action<Binding> use)
        {
            var binding = new Binding(m.Get("Path") ?? m.Positional ?? ".");
            if (m.Get("Mode") is { } mode) binding.Mode = Enum.Parse<BindingMode>(mode);
            if (m.Get("StringFormat") is { } format) binding.StringFormat = format;
            string reference = null;
            foreach (var key in new[] { "Converter", "ConverterParameter", "Source", "FallbackValue", "TargetNullValue" })
            {
                if (!m.Args.TryGetValue(key, out var raw)) continue;
                if (!IsMarkup(raw))
                {
                    Set(binding, key, raw);
                    continue;
                }
                var inner = Markup.Parse(raw);
                if (inner.Name == "x:Reference") reference = inner.Get("Name") ?? inner.Positional;
                else if (TryValue(inner, el, out var v)) Set(binding, key, v);
            }
            if (reference == null)
            {
                use(binding);
                return;
            }
            deferred.Add(() =>
            {
                binding.Source = ((INameScope)names).FindByName(reference);
                // A referenced name that the scope does not hold leaves the binding unapplied
                // here; MAUI's x:Reference raises a XamlParseException for a name it cannot find.
                if (binding.Source != null) use(binding);
            });
        }

        static void Set(Binding binding, string key, object value)
        {
            switch (key)
            {
                case "Converter": binding.Converter = value as IValueConverter; break;
                case "ConverterParameter": binding.ConverterParameter = value; break;
                case "Source": binding.Source = value; break;
                case "FallbackValue": binding.FallbackValue = value; break;
                case "TargetNullValue": binding.TargetNullValue = value; break;
            }
        }

        RelativeBindingSource Relative(Markup m, XElement el)
        {
            if (m.Positional == "Self" || m.Get("Mode") == "Self") return RelativeBindingSource.Self;
            Type ancestor = null;
            if (m.Get("AncestorType") is { } at) ancestor = IsMarkup(at) ? ResolvePrefixed(el, Markup.Parse(at).Positional) : ResolvePrefixed(el, at);
            var level = int.TryParse(m.Get("AncestorLevel"), out var l) ? l : 1;
            var mode = m.Get("Mode") is { } md ? Enum.Parse<RelativeBindingSourceMode>(md)
                : typeof(Element).IsAssignableFrom(ancestor) ? RelativeBindingSourceMode.FindAncestor : RelativeBindingSourceMode.FindAncestorBindingContext;
            return new RelativeBindingSource(mode, ancestor, level);
        }

        // Gives the value of a markup extension to use: at once, or for x:Reference once the tree is built.
        // A static resource that no dictionary holds gives nothing.
        void Provide(Markup m, XElement el, Action<object> use)
        {
            if (m.Name == "x:Reference")
            {
                var refName = m.Get("Name") ?? m.Positional;
                deferred.Add(() =>
                {
                    // As with bindings, a name that is not found gives nothing in this stub rather
                    // than MAUI's XamlParseException.
                    if (((INameScope)names).FindByName(refName) is { } found) use(found);
                });
            }
            else if (TryValue(m, el, out var value)) use(value);
        }

        bool TryValue(Markup m, XElement el, out object value)
        {
            value = null;
            switch (m.Name)
            {
                case "StaticResource":
                case "x:StaticResource":
                    // A key found in no open dictionary and not in the application's resources
                    // makes the property stay unset; MAUI's StaticResource raises a
                    // XamlParseException for such a key.
                    return TryResource(m.Get("Key") ?? m.Positional, out value);
                case "x:Static":
                    var member = m.Get("Member") ?? m.Positional;
                    var dot = member.LastIndexOf('.');
                    var owner = ResolvePrefixed(el, member[..dot]);
                    var name = member[(dot + 1)..];
                    if (owner?.GetField(name, BindingFlags.Public | BindingFlags.Static) is { } f) value = f.GetValue(null);
                    else if (owner?.GetProperty(name, BindingFlags.Public | BindingFlags.Static) is { } p) value = p.GetValue(null);
                    else return false;
                    return true;
                case "x:Type":
                    value = ResolvePrefixed(el, m.Get("TypeName") ?? m.Positional);
                    return value != null;
                case "x:Null":
                    return true;
                case "DataTemplate":
                    var type = ResolvePrefixed(el, m.Positional);
                    value = type == null ? null : new DataTemplate(type);
                    return value != null;
                case "RelativeSource":
                    value = Relative(m, el);
                    return true;
                // DynamicResource, AppThemeBinding, OnPlatform, OnIdiom, TemplateBinding and any
                // other extension not listed above give no value in this stub, so the property
                // they target is left unset; MAUI resolves each of these.
                default:
                    return false;
            }
        }

        bool TryResource(string key, out object value)
        {
            for (var i = resources.Count - 1; i >= 0; i--)
                if (resources[i].TryGetValue(key, out value)) return true;
            value = null;
            return Application.Current?.Resources.TryGetValue(key, out value) == true;
        }

        // ---- types ----

        Type ResolvePrefixed(XElement el, string qualified)
        {
            if (string.IsNullOrEmpty(qualified)) return null;
            var colon = qualified.IndexOf(':');
            var ns = colon < 0 ? el.GetDefaultNamespace().NamespaceName : el.GetNamespaceOfPrefix(qualified[..colon])?.NamespaceName;
            return ns == null ? null : Resolve(ns, colon < 0 ? qualified : qualified[(colon + 1)..]);
        }

        Type Resolve(string ns, string name) => types.GetOrAdd((ns, name, assembly), k => Find(k.Item1, k.Item2, k.Item3));

        static Type Find(string ns, string name, Assembly app)
        {
            string[] namespaces;
            if (ns == MauiNs) namespaces = MauiNamespaces;
            else if (ns == ToolkitNs) namespaces = ToolkitNamespaces;
            else if (ns == XNs) return XTypes.GetValueOrDefault(name);
            else if (ns.StartsWith("clr-namespace:")) namespaces = new[] { ns["clr-namespace:".Length..].Split(';')[0] };
            else return null;
            var assemblies = new[] { app, typeof(Element).Assembly, typeof(Graphics.Color).Assembly }
                .Concat(AppDomain.CurrentDomain.GetAssemblies()).Distinct();
            foreach (var asm in assemblies)
                foreach (var n in namespaces)
                    if (asm.GetType(n + "." + name) is { } t) return t;
            return null;
        }
    }

    // A parsed markup extension: {Name positional, Key=Value, Key={Nested}, Key='quoted, text'}.
    internal sealed class Markup
    {
        public string Name { get; private set; }
        public string Positional { get; private set; }
        public Dictionary<string, string> Args { get; } = new();

        public string Get(string key) => Args.TryGetValue(key, out var v) ? v : null;

        public static Markup Parse(string text)
        {
            var s = text.Trim();
            s = s[1..^1].Trim();
            var m = new Markup();
            var space = s.IndexOfAny(new[] { ' ', ',' });
            m.Name = space < 0 ? s : s[..space];
            var rest = space < 0 ? "" : s[space..];
            foreach (var part in Split(rest))
            {
                var eq = TopLevelEquals(part);
                if (eq < 0) m.Positional ??= Unquote(part);
                else m.Args[part[..eq].Trim()] = Unquote(part[(eq + 1)..].Trim());
            }
            return m;
        }

        static IEnumerable<string> Split(string s)
        {
            var depth = 0;
            var quoted = false;
            var start = 0;
            for (var i = 0; i < s.Length; i++)
            {
                var c = s[i];
                if (c == '\'') quoted = !quoted;
                else if (!quoted && c == '{') depth++;
                else if (!quoted && c == '}') depth--;
                else if (!quoted && depth == 0 && c == ',')
                {
                    var part = s[start..i].Trim();
                    if (part.Length > 0) yield return part;
                    start = i + 1;
                }
            }
            var last = s[start..].Trim();
            if (last.Length > 0) yield return last;
        }

        static int TopLevelEquals(string s)
        {
            var depth = 0;
            var quoted = false;
            for (var i = 0; i < s.Length; i++)
            {
                var c = s[i];
                if (c == '\'') quoted = !quoted;
                else if (!quoted && c == '{') depth++;
                else if (!quoted && c == '}') depth--;
                else if (!quoted && depth == 0 && c == '=') return i;
            }
            return -1;
        }

        static string Unquote(string s) => s.Length >= 2 && s[0] == '\'' && s[^1] == '\'' ? s[1..^1] : s;
    }
}
