// Stand-in for Microsoft.Maui (.NET MAUI core): the value types and enums the app's views use, and the
// conversions XAML text and bindings need (the type converters MAUI attaches to these types).
using System.Globalization;
using System.Reflection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;

namespace Microsoft.Maui
{
    /// <summary>
    /// Supplies layout value types (thickness, corner radius, grid length), a few enums, named
    /// keyboards and an easing curve, plus a converter that turns XAML text or bound values into a
    /// property's type. TryTo gives a default value (or null for reference and nullable types) for
    /// null input and keeps values already of the target type. Otherwise it tries, in order:
    /// parsing strings with the invariant culture, ToString for string targets, public op_Implicit
    /// operators on either type, integer-to-enum, and IConvertible changes. It gives back the input
    /// with false when none applies or a step throws a format, cast, overflow or argument
    /// exception; To then returns the input unchanged.
    /// </summary>
    public struct Thickness : IEquatable<Thickness>
    {
        public Thickness(double uniformSize) : this(uniformSize, uniformSize, uniformSize, uniformSize) { }
        public Thickness(double horizontalSize, double verticalSize) : this(horizontalSize, verticalSize, horizontalSize, verticalSize) { }
        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
        public static implicit operator Thickness(double uniformSize) => new(uniformSize);
        public bool Equals(Thickness o) => Left == o.Left && Top == o.Top && Right == o.Right && Bottom == o.Bottom;
        public override bool Equals(object obj) => obj is Thickness t && Equals(t);
        public override int GetHashCode() => HashCode.Combine(Left, Top, Right, Bottom);
    }

    public struct CornerRadius : IEquatable<CornerRadius>
    {
        public CornerRadius(double uniformRadius) : this(uniformRadius, uniformRadius, uniformRadius, uniformRadius) { }
        public CornerRadius(double topLeft, double topRight, double bottomLeft, double bottomRight)
        {
            TopLeft = topLeft; TopRight = topRight; BottomLeft = bottomLeft; BottomRight = bottomRight;
        }
        public double TopLeft { get; }
        public double TopRight { get; }
        public double BottomLeft { get; }
        public double BottomRight { get; }
        public static implicit operator CornerRadius(double uniformRadius) => new(uniformRadius);
        public bool Equals(CornerRadius o) => TopLeft == o.TopLeft && TopRight == o.TopRight && BottomLeft == o.BottomLeft && BottomRight == o.BottomRight;
        public override bool Equals(object obj) => obj is CornerRadius c && Equals(c);
        public override int GetHashCode() => HashCode.Combine(TopLeft, TopRight, BottomLeft, BottomRight);
    }

    public enum GridUnitType { Absolute, Star, Auto }

    public struct GridLength : IEquatable<GridLength>
    {
        public GridLength(double value) : this(value, GridUnitType.Absolute) { }
        /// <summary>
        /// Unlike MAUI, whose constructor throws ArgumentException for a negative or NaN value,
        /// this stub stores any value.
        /// </summary>
        public GridLength(double value, GridUnitType type)
        {
            Value = value;
            GridUnitType = type;
        }
        public double Value { get; }
        public GridUnitType GridUnitType { get; }
        public bool IsAbsolute => GridUnitType == GridUnitType.Absolute;
        public bool IsAuto => GridUnitType == GridUnitType.Auto;
        public bool IsStar => GridUnitType == GridUnitType.Star;
        public static readonly GridLength Auto = new(1, GridUnitType.Auto);
        public static readonly GridLength Star = new(1, GridUnitType.Star);
        public static implicit operator GridLength(double absoluteValue) => new(absoluteValue);
        public bool Equals(GridLength o) => Value == o.Value && GridUnitType == o.GridUnitType;
        public override bool Equals(object obj) => obj is GridLength g && Equals(g);
        public override int GetHashCode() => HashCode.Combine(Value, GridUnitType);
    }

    public enum TextAlignment { Start, Center, End, Justify }
    public enum LineBreakMode { NoWrap, WordWrap, CharacterWrap, HeadTruncation, TailTruncation, MiddleTruncation }
    public enum Aspect { AspectFit, AspectFill, Fill, Center }
    [Flags] public enum TextDecorations { None = 0, Underline = 1, Strikethrough = 2 }
    public enum TextType { Text, Html }
    public enum ScrollBarVisibility { Default, Always, Never }
    public enum ScrollOrientation { Vertical, Horizontal, Both, Neither }

    public class Keyboard
    {
        readonly string name;
        Keyboard(string name) => this.name = name;
        public static Keyboard Default { get; } = new("Default");
        public static Keyboard Email { get; } = new("Email");
        public static Keyboard Numeric { get; } = new("Numeric");
        public override string ToString() => name;
    }

    public class Easing
    {
        readonly Func<double, double> f;
        public Easing(Func<double, double> easingFunc) => f = easingFunc;
        public double Ease(double v) => f(v);
        public static readonly Easing CubicInOut = new(x => x < 0.5 ? 4 * x * x * x : Math.Pow(2 * x - 2, 3) / 2 + 1);
    }
}

namespace Microsoft.Maui.Controls
{
    // Converts XAML text and bound values to a property's type, as MAUI's type converters and implicit operators do.
    internal static class ValueConversion
    {
        public static object To(object value, Type type) => TryTo(value, type, out var r) ? r : value;

        public static bool TryTo(object value, Type type, out object result)
        {
            result = value;
            if (value == null)
            {
                result = type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
                return true;
            }
            if (type.IsInstanceOfType(value)) return true;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return true;
            try
            {
                if (value is string s && FromString(s.Trim(), t, out result)) return true;
                if (t == typeof(string))
                {
                    result = System.Convert.ToString(value, CultureInfo.CurrentCulture);
                    return true;
                }
                if (Implicit(value, t, out result)) return true;
                if (t.IsEnum && (value is int || value is long || value is short || value is byte))
                {
                    result = Enum.ToObject(t, value);
                    return true;
                }
                if (value is IConvertible && (t.IsPrimitive || t == typeof(decimal)))
                {
                    result = System.Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
                    return true;
                }
            }
            catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException or ArgumentException) { }
            result = value;
            return false;
        }

        static bool Implicit(object value, Type t, out object result)
        {
            var vt = value.GetType();
            foreach (var m in t.GetMethods(BindingFlags.Public | BindingFlags.Static).Concat(vt.GetMethods(BindingFlags.Public | BindingFlags.Static)))
            {
                if (m.Name != "op_Implicit" || !t.IsAssignableFrom(m.ReturnType)) continue;
                var p = m.GetParameters();
                if (p.Length == 1 && p[0].ParameterType.IsAssignableFrom(vt))
                {
                    result = m.Invoke(null, new[] { value });
                    return true;
                }
            }
            result = null;
            return false;
        }

        static double[] Numbers(string s) => s.Split(',', StringSplitOptions.TrimEntries).Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();

        static bool FromString(string s, Type t, out object result)
        {
            result = null;
            var inv = CultureInfo.InvariantCulture;
            if (t == typeof(object) || t == typeof(string)) result = s;
            else if (t.IsEnum) result = Enum.Parse(t, s, ignoreCase: true);
            else if (t == typeof(bool)) result = bool.Parse(s);
            else if (t == typeof(int)) result = int.Parse(s, inv);
            else if (t == typeof(double)) result = double.Parse(s, inv);
            else if (t == typeof(float)) result = float.Parse(s, inv);
            else if (t == typeof(long)) result = long.Parse(s, inv);
            else if (t == typeof(decimal)) result = decimal.Parse(s, inv);
            else if (t == typeof(uint)) result = uint.Parse(s, inv);
            else if (t == typeof(DateTime)) result = DateTime.Parse(s, inv);
            else if (t == typeof(TimeSpan)) result = TimeSpan.Parse(s, inv);
            else if (t == typeof(Uri)) result = new Uri(s, UriKind.RelativeOrAbsolute);
            else if (t == typeof(Color)) result = Color.Parse(s);
            else if (t == typeof(Brush)) result = new SolidColorBrush(Color.Parse(s));
            else if (t == typeof(Thickness))
            {
                var n = Numbers(s);
                result = n.Length switch { 1 => new Thickness(n[0]), 2 => new Thickness(n[0], n[1]), _ => new Thickness(n[0], n[1], n[2], n[3]) };
            }
            else if (t == typeof(CornerRadius))
            {
                var n = Numbers(s);
                result = n.Length == 1 ? new CornerRadius(n[0]) : new CornerRadius(n[0], n[1], n[2], n[3]);
            }
            else if (t == typeof(Size))
            {
                var n = Numbers(s);
                result = new Size(n[0], n.Length > 1 ? n[1] : n[0]);
            }
            else if (t == typeof(GridLength)) result = Length(s);
            else if (t == typeof(RowDefinitionCollection))
                result = new RowDefinitionCollection(s.Split(',').Select(x => new RowDefinition(Length(x.Trim()))).ToArray());
            else if (t == typeof(ColumnDefinitionCollection))
                result = new ColumnDefinitionCollection(s.Split(',').Select(x => new ColumnDefinition(Length(x.Trim()))).ToArray());
            else if (t == typeof(LayoutOptions) || t == typeof(Keyboard) || t == typeof(Easing))
                result = t.GetField(s, BindingFlags.Public | BindingFlags.Static)?.GetValue(null)
                    ?? t.GetProperty(s, BindingFlags.Public | BindingFlags.Static)?.GetValue(null);
            else if (t == typeof(ImageSource)) result = ImageSource.FromString(s);
            else if (t == typeof(WebViewSource)) result = new UrlWebViewSource { Url = s };
            else if (t == typeof(Shape)) result = ShapeOf(s);
            else if (t == typeof(IItemsLayout)) result = ItemsLayoutOf(s);
            else return false;
            return result != null || t == typeof(object) || t == typeof(string);
        }

        static GridLength Length(string s)
        {
            if (s.Equals("Auto", StringComparison.OrdinalIgnoreCase)) return GridLength.Auto;
            if (s.EndsWith('*')) return new GridLength(s.Length == 1 ? 1 : double.Parse(s[..^1], CultureInfo.InvariantCulture), GridUnitType.Star);
            return new GridLength(double.Parse(s, CultureInfo.InvariantCulture));
        }

        static Shape ShapeOf(string s)
        {
            var parts = s.Split(' ', 2, StringSplitOptions.TrimEntries);
            switch (parts[0])
            {
                case "RoundRectangle":
                    var n = parts.Length > 1 ? Numbers(parts[1]) : new[] { 0d };
                    return new RoundRectangle { CornerRadius = n.Length == 1 ? new CornerRadius(n[0]) : new CornerRadius(n[0], n[1], n[2], n[3]) };
                case "Rectangle": return new Rectangle();
                case "Ellipse": return new Ellipse();
                default: return null;
            }
        }

        static IItemsLayout ItemsLayoutOf(string s)
        {
            var parts = s.Split(',', StringSplitOptions.TrimEntries);
            return parts[0] switch
            {
                "VerticalList" => new LinearItemsLayout(ItemsLayoutOrientation.Vertical),
                "HorizontalList" => new LinearItemsLayout(ItemsLayoutOrientation.Horizontal),
                "VerticalGrid" => new GridItemsLayout(parts.Length > 1 ? int.Parse(parts[1]) : 1, ItemsLayoutOrientation.Vertical),
                "HorizontalGrid" => new GridItemsLayout(parts.Length > 1 ? int.Parse(parts[1]) : 1, ItemsLayoutOrientation.Horizontal),
                _ => null
            };
        }
    }
}
