// Stand-in for the Android bindings the app's Android head names (Android.*, AndroidX.*, Xamarin.Android.Net),
// written from the app's calls. Plain types: nothing of Android runs here. AndroidMessageHandler is an
// HttpClientHandler, so the app's HTTP calls go out for real; as over a phone's network, an answer to a call made
// on the UI thread arrives after the work that thread is doing (it completes through the UI queue).
namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool NoHistory { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
        public bool Exported { get; set; }
        public bool MainLauncher { get; set; }
        public string Theme { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) => Actions = actions;
        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute { }
}

namespace Android.Content
{
    public static class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
    }

    // The application's context: its location service is the LocationManager below.
    public class Context
    {
        public const string LocationService = "location";

        public object GetSystemService(string name) => name == LocationService ? new Android.Locations.LocationManager() : null;
    }
}

namespace Android.Locations
{
    // The GPS is on when the phone knows where it is (Geolocation.Answer).
    public class LocationManager
    {
        public const string GpsProvider = "gps";

        public bool IsProviderEnabled(string provider) => provider == GpsProvider && Microsoft.Maui.Devices.Sensors.Geolocation.Answer != null;
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
}

namespace Android.Content.Res
{
    public class ColorStateList
    {
        ColorStateList(Android.Graphics.Color color) => DefaultColor = color;
        public Android.Graphics.Color DefaultColor { get; }
        public static ColorStateList ValueOf(Android.Graphics.Color color) => new(color);
    }
}

namespace Android.Graphics
{
    public readonly struct Color
    {
        public Color(byte r, byte g, byte b, byte a)
        {
            R = r; G = g; B = b; A = a;
        }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }
    }
}

namespace Android.Views
{
    public enum SoftInput { StateUnspecified = 0, AdjustResize = 16, AdjustPan = 32 }
}

namespace AndroidX.AppCompat.App
{
    public static class AppCompatDelegate
    {
        public const int ModeNightFollowSystem = -1;
        public const int ModeNightNo = 1;
        public const int ModeNightYes = 2;
        public static int DefaultNightMode { get; set; } = ModeNightFollowSystem;
    }
}

namespace AndroidX.AppCompat.Widget
{
    // The native text box behind Entry and Editor.
    public class AppCompatEditText
    {
        public object Background { get; set; }
        public Android.Content.Res.ColorStateList BackgroundTintList { get; set; }
    }
}

namespace Xamarin.Android.Net
{
    public class AndroidMessageHandler : System.Net.Http.HttpClientHandler
    {
        protected override async Task<System.Net.Http.HttpResponseMessage> SendAsync(System.Net.Http.HttpRequestMessage request, CancellationToken cancellationToken)
            => await base.SendAsync(request, cancellationToken).ConfigureAwait(ConfigureAwaitOptions.ContinueOnCapturedContext | ConfigureAwaitOptions.ForceYielding);
    }
}
