// Stand-in for the device services of .NET MAUI (Microsoft.Maui.Storage, .Devices, .Devices.Sensors, .Networking,
// .ApplicationModel, .Media, .Authentication), written from the app's calls. The real Microsoft.Maui.Essentials
// package throws on every call off a phone.
//
// The phone is an Android phone with Internet. SecureStorage and Preferences live in files under
// Environment.SpecialFolder.LocalApplicationData ("maui-device/"; point XDG_DATA_HOME at a temporary folder to
// isolate a test), so a second start finds them. Test hooks, plainly named on each class: the answers
// (Geolocation.Answer, MediaPicker.Answer, FilePicker.Answer, WebAuthenticator.Answer, Connectivity.NetworkAccess)
// and what was opened (Launcher.Opened, Browser.Opened, WebAuthenticator.Requests).
using System.Text.Json;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices.Sensors;

namespace Microsoft.Maui.Storage
{
    /// <summary>
    /// Keeps device key-value stores as JSON dictionaries of strings, one file per store name, each
    /// read and rewritten whole under one lock. Each Change is therefore a read-modify-write that
    /// other threads of this process cannot interleave. Secure storage, preferences (one store per
    /// shared name, values serialized as JSON) and version tracking sit on these stores. The
    /// pickers, location, launcher, browser and sign-in classes only hand back the test-set answers
    /// and record the requests.
    /// </summary>
    internal static class DeviceStore
    {
        static readonly object gate = new();

        static string PathOf(string name)
            => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "maui-device", name + ".json");

        public static Dictionary<string, string> Read(string name)
        {
            lock (gate)
            {
                var path = PathOf(name);
                return File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) ?? new() : new();
            }
        }

        public static void Change(string name, Action<Dictionary<string, string>> change)
        {
            lock (gate)
            {
                var values = Read(name);
                change(values);
                var path = PathOf(name);
                Directory.CreateDirectory(Path.GetDirectoryName(path)!);
                File.WriteAllText(path, JsonSerializer.Serialize(values));
            }
        }
    }

    public interface ISecureStorage
    {
        Task<string> GetAsync(string key);
        Task SetAsync(string key, string value);
        bool Remove(string key);
        void RemoveAll();
    }

    public static class SecureStorage
    {
        public static ISecureStorage Default { get; } = new Store();

        public static Task<string> GetAsync(string key) => Default.GetAsync(key);
        public static Task SetAsync(string key, string value) => Default.SetAsync(key, value);
        public static bool Remove(string key) => Default.Remove(key);
        public static void RemoveAll() => Default.RemoveAll();

        /// <summary>
        /// Values sit as plain JSON in the store file, unlike MAUI, which encrypts secure storage
        /// with the platform key store.
        /// </summary>
        sealed class Store : ISecureStorage
        {
            const string Name = "securestorage";
            public Task<string> GetAsync(string key) => Task.FromResult(DeviceStore.Read(Name).GetValueOrDefault(key));

            public Task SetAsync(string key, string value)
            {
                ArgumentNullException.ThrowIfNull(value);
                DeviceStore.Change(Name, v => v[key] = value);
                return Task.CompletedTask;
            }

            public bool Remove(string key)
            {
                var removed = false;
                DeviceStore.Change(Name, v => removed = v.Remove(key));
                return removed;
            }

            public void RemoveAll() => DeviceStore.Change(Name, v => v.Clear());
        }
    }

    public interface IPreferences
    {
        bool ContainsKey(string key, string sharedName = null);
        void Remove(string key, string sharedName = null);
        void Clear(string sharedName = null);
        void Set<T>(string key, T value, string sharedName = null);
        T Get<T>(string key, T defaultValue, string sharedName = null);
    }

    public static class Preferences
    {
        public static IPreferences Default { get; } = new Store();

        public static bool ContainsKey(string key) => Default.ContainsKey(key);
        public static void Remove(string key) => Default.Remove(key);
        public static void Clear() => Default.Clear();
        public static void Set<T>(string key, T value) => Default.Set(key, value);
        public static T Get<T>(string key, T defaultValue) => Default.Get(key, defaultValue);
        public static string Get(string key, string defaultValue) => Default.Get(key, defaultValue);
        public static bool Get(string key, bool defaultValue) => Default.Get(key, defaultValue);
        public static int Get(string key, int defaultValue) => Default.Get(key, defaultValue);
        public static void Set(string key, string value) => Default.Set(key, value);
        public static void Set(string key, bool value) => Default.Set(key, value);
        public static void Set(string key, int value) => Default.Set(key, value);

        sealed class Store : IPreferences
        {
            static string Name(string shared) => "preferences" + (shared == null ? "" : "-" + shared);
            public bool ContainsKey(string key, string sharedName = null) => DeviceStore.Read(Name(sharedName)).ContainsKey(key);
            public void Remove(string key, string sharedName = null) => DeviceStore.Change(Name(sharedName), v => v.Remove(key));
            public void Clear(string sharedName = null) => DeviceStore.Change(Name(sharedName), v => v.Clear());

            /// <summary>
            /// Any value JSON can serialize is stored here, and Get deserializes it back, whereas
            /// MAUI accepts only a fixed set of primitive, string and date types and throws
            /// NotSupportedException for others.
            /// </summary>
            public void Set<T>(string key, T value, string sharedName = null)
                => DeviceStore.Change(Name(sharedName), v =>
                {
                    if (value == null) v.Remove(key);
                    else v[key] = JsonSerializer.Serialize(value);
                });

            public T Get<T>(string key, T defaultValue, string sharedName = null)
                => DeviceStore.Read(Name(sharedName)).TryGetValue(key, out var s) ? JsonSerializer.Deserialize<T>(s) : defaultValue;
        }
    }

    public class FileBase
    {
        public FileBase(string fullPath)
        {
            FullPath = fullPath;
            FileName = Path.GetFileName(fullPath);
        }
        public string FullPath { get; }
        public string FileName { get; set; }
        public string ContentType { get; set; }
        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }

    public class ReadOnlyFile : FileBase
    {
        public ReadOnlyFile(string fullPath) : base(fullPath) { }
        public ReadOnlyFile(string fullPath, string contentType) : base(fullPath) => ContentType = contentType;
    }

    public class FileResult : FileBase
    {
        public FileResult(string fullPath) : base(fullPath) { }
        public FileResult(string fullPath, string contentType) : base(fullPath) => ContentType = contentType;
    }

    public class PickOptions
    {
        public string PickerTitle { get; set; }
        public static PickOptions Default => new();
    }

    public interface IFilePicker
    {
        Task<FileResult> PickAsync(PickOptions options = null);
    }

    public static class FilePicker
    {
        // Test hook: the file the user picks (null: the user cancels).
        public static FileResult Answer { get; set; }
        public static IFilePicker Default { get; } = new Picker();
        public static Task<FileResult> PickAsync(PickOptions options = null) => Default.PickAsync(options);

        sealed class Picker : IFilePicker
        {
            public Task<FileResult> PickAsync(PickOptions options = null) => Task.FromResult(Answer);
        }
    }
}

namespace Microsoft.Maui.Media
{
    using Microsoft.Maui.Storage;

    public class MediaPickerOptions
    {
        public string Title { get; set; }
    }

    public interface IMediaPicker
    {
        bool IsCaptureSupported { get; }
        Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null);
    }

    public static class MediaPicker
    {
        // Test hook: the photo the user picks or takes (null: the user cancels).
        public static FileResult Answer { get; set; }
        public static IMediaPicker Default { get; } = new Picker();
        public static Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null) => Default.PickPhotoAsync(options);

        sealed class Picker : IMediaPicker
        {
            public bool IsCaptureSupported => true;
            public Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null) => Task.FromResult(Answer);
        }
    }
}

namespace Microsoft.Maui.Devices
{
    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        readonly string name;
        DevicePlatform(string name) => this.name = name;
        public static DevicePlatform Android { get; } = new("Android");
        public static DevicePlatform iOS { get; } = new("iOS");
        public bool Equals(DevicePlatform other) => name == other.name;
        public override bool Equals(object obj) => obj is DevicePlatform p && Equals(p);
        public override int GetHashCode() => name?.GetHashCode() ?? 0;
        public static bool operator ==(DevicePlatform a, DevicePlatform b) => a.Equals(b);
        public static bool operator !=(DevicePlatform a, DevicePlatform b) => !a.Equals(b);
    }

    /// <summary>
    /// Every property is a fixed value for an Android 14 phone, whereas MAUI reports the running
    /// device's own platform, version, model and name.
    /// </summary>
    public static class DeviceInfo
    {
        public static DevicePlatform Platform => DevicePlatform.Android;
        public static Version Version => new(14, 0);
        public static string VersionString => "14";
        public static string Model => "Phone";
        public static string Name => "Phone";
    }

    public enum DisplayOrientation { Unknown, Portrait, Landscape }
    public enum DisplayRotation { Unknown, Rotation0, Rotation90, Rotation180, Rotation270 }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density, DisplayOrientation orientation, DisplayRotation rotation)
        {
            Width = width; Height = height; Density = density; Orientation = orientation; Rotation = rotation;
        }
        public double Width { get; }
        public double Height { get; }
        public double Density { get; }
        public DisplayOrientation Orientation { get; }
        public DisplayRotation Rotation { get; }
    }

    public static class DeviceDisplay
    {
        /// <summary>
        /// Always a fixed portrait 1080 by 2400 screen at density 2.75, whereas MAUI reads the real
        /// display, which changes with rotation.
        /// </summary>
        public static DisplayInfo MainDisplayInfo => new(1080, 2400, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0);
    }

    public interface IFlashlight
    {
        Task TurnOnAsync();
        Task TurnOffAsync();
    }

    public static class Flashlight
    {
        public static IFlashlight Default { get; } = new Torch();

        /// <summary>
        /// Both calls finish at once and do nothing, unlike MAUI, which switches the camera torch
        /// and fails without the flashlight permission.
        /// </summary>
        sealed class Torch : IFlashlight
        {
            public Task TurnOnAsync() => Task.CompletedTask;
            public Task TurnOffAsync() => Task.CompletedTask;
        }
    }
}

namespace Microsoft.Maui.Devices.Sensors
{
    public enum DistanceUnits { Kilometers, Miles }

    public class Location
    {
        public Location() { }
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double? Altitude { get; set; }
        public double? Accuracy { get; set; }
        public DateTimeOffset Timestamp { get; set; } = DateTimeOffset.UtcNow;

        // Great-circle distance.
        public static double CalculateDistance(Location from, Location to, DistanceUnits units)
        {
            const double earthKm = 6371.0;
            double Rad(double d) => d * Math.PI / 180;
            var dLat = Rad(to.Latitude - from.Latitude);
            var dLon = Rad(to.Longitude - from.Longitude);
            var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(Rad(from.Latitude)) * Math.Cos(Rad(to.Latitude)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            var km = earthKm * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            return units == DistanceUnits.Kilometers ? km : km / 1.609344;
        }

        public double CalculateDistance(Location to, DistanceUnits units) => CalculateDistance(this, to, units);
    }

    public enum GeolocationAccuracy { Default, Lowest, Low, Medium, High, Best }

    public class GeolocationRequest
    {
        public GeolocationRequest() { }
        public GeolocationRequest(GeolocationAccuracy accuracy, TimeSpan timeout = default)
        {
            DesiredAccuracy = accuracy;
            Timeout = timeout;
        }
        public GeolocationAccuracy DesiredAccuracy { get; set; }
        public TimeSpan Timeout { get; set; }
    }

    public interface IGeolocation
    {
        Task<Location> GetLastKnownLocationAsync();
        Task<Location> GetLocationAsync(GeolocationRequest request = null);
    }

    public static class Geolocation
    {
        // Test hook: where the phone is (null: position unknown).
        public static Location Answer { get; set; }
        public static IGeolocation Default { get; } = new Gps();
        public static Task<Location> GetLastKnownLocationAsync() => Default.GetLastKnownLocationAsync();
        public static Task<Location> GetLocationAsync(GeolocationRequest request = null) => Default.GetLocationAsync(request);

        sealed class Gps : IGeolocation
        {
            public Task<Location> GetLastKnownLocationAsync() => Task.FromResult(Answer);
            public Task<Location> GetLocationAsync(GeolocationRequest request = null) => Task.FromResult(Answer);
        }
    }
}

namespace Microsoft.Maui.Networking
{
    public enum NetworkAccess { Unknown, None, Local, ConstrainedInternet, Internet }

    public static class Connectivity
    {
        // Test hook: the phone's network (Internet unless a test sets otherwise).
        public static NetworkAccess NetworkAccess { get; set; } = NetworkAccess.Internet;
    }
}

namespace Microsoft.Maui.ApplicationModel
{
    using Microsoft.Maui.Storage;

    public static class VersionTracking
    {
        const string Name = "versiontracking";
        static bool? firstLaunchEver;

        // True only at the very first start on this device's store.
        public static bool IsFirstLaunchEver => firstLaunchEver ??= TrackStart();
        /// <summary>
        /// Fixed at version 1.0, build 1, whereas MAUI reads these from the installed app package.
        /// </summary>
        public static string CurrentVersion => "1.0";
        public static string CurrentBuild => "1";

        public static void Track() => firstLaunchEver ??= TrackStart();

        // Each start of the app looks at the store again (MauiApplication.OnCreate).
        internal static void Start() => firstLaunchEver = TrackStart();

        static bool TrackStart()
        {
            var first = false;
            DeviceStore.Change(Name, v =>
            {
                first = !v.ContainsKey("launched");
                v["launched"] = "true";
            });
            return first;
        }
    }

    public class OpenFileRequest
    {
        public OpenFileRequest() { }
        public OpenFileRequest(string title, ReadOnlyFile file)
        {
            Title = title;
            File = file;
        }
        public string Title { get; set; }
        public ReadOnlyFile File { get; set; }
    }

    public interface ILauncher
    {
        Task<bool> CanOpenAsync(Uri uri);
        Task<bool> OpenAsync(Uri uri);
        Task<bool> OpenAsync(OpenFileRequest request);
    }

    public static class Launcher
    {
        // Test hook: every address or file the app opened.
        public static List<string> Opened { get; } = new();
        public static ILauncher Default { get; } = new Phone();
        public static Task<bool> OpenAsync(string uri) => Default.OpenAsync(new Uri(uri));
        public static Task<bool> OpenAsync(Uri uri) => Default.OpenAsync(uri);
        public static Task<bool> CanOpenAsync(string uri) => Default.CanOpenAsync(new Uri(uri));

        sealed class Phone : ILauncher
        {
            /// <summary>
            /// Always answers true, whereas MAUI asks the platform whether any installed app can
            /// handle the address.
            /// </summary>
            public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);

            public Task<bool> OpenAsync(Uri uri)
            {
                Opened.Add(uri.OriginalString);
                return Task.FromResult(true);
            }

            public Task<bool> OpenAsync(OpenFileRequest request)
            {
                Opened.Add(request.File.FullPath);
                return Task.FromResult(true);
            }
        }
    }

    public enum BrowserLaunchMode { SystemPreferred, External }

    public interface IBrowser
    {
        Task<bool> OpenAsync(Uri uri, BrowserLaunchMode launchMode);
    }

    public static class Browser
    {
        // Test hook: every address the app opened in the browser.
        public static List<Uri> Opened { get; } = new();
        public static IBrowser Default { get; } = new Phone();
        public static Task<bool> OpenAsync(string uri, BrowserLaunchMode launchMode = BrowserLaunchMode.SystemPreferred) => Default.OpenAsync(new Uri(uri), launchMode);
        public static Task<bool> OpenAsync(Uri uri, BrowserLaunchMode launchMode = BrowserLaunchMode.SystemPreferred) => Default.OpenAsync(uri, launchMode);

        sealed class Phone : IBrowser
        {
            public Task<bool> OpenAsync(Uri uri, BrowserLaunchMode launchMode)
            {
                Opened.Add(uri);
                return Task.FromResult(true);
            }
        }
    }

    public static class BrowserExtensions
    {
        public static Task<bool> OpenAsync(this IBrowser browser, string uri, BrowserLaunchMode launchMode = BrowserLaunchMode.SystemPreferred)
            => browser.OpenAsync(new Uri(uri), launchMode);

        public static Task<bool> OpenAsync(this IBrowser browser, Uri uri) => browser.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
    }

    public static class LauncherExtensions
    {
        public static Task<bool> OpenAsync(this ILauncher launcher, string uri) => launcher.OpenAsync(new Uri(uri));
    }
}

namespace Microsoft.Maui.Authentication
{
    public class WebAuthenticatorOptions
    {
        public Uri Url { get; set; }
        public Uri CallbackUrl { get; set; }
        public bool PrefersEphemeralWebBrowserSession { get; set; }
    }

    public class WebAuthenticatorResult
    {
        public WebAuthenticatorResult() { }
        public WebAuthenticatorResult(IDictionary<string, string> properties)
        {
            foreach (var p in properties) Properties[p.Key] = p.Value;
        }
        public Dictionary<string, string> Properties { get; } = new();
        public string AccessToken => Properties.GetValueOrDefault("access_token");
        public string Get(string key) => Properties.GetValueOrDefault(key);
    }

    public interface IWebAuthenticator
    {
        Task<WebAuthenticatorResult> AuthenticateAsync(WebAuthenticatorOptions webAuthenticatorOptions);
    }

    // Sign-in through the browser: cancelled (TaskCanceledException) unless a test set Answer.
    public static class WebAuthenticator
    {
        public static WebAuthenticatorResult Answer { get; set; }
        public static List<WebAuthenticatorOptions> Requests { get; } = new();
        public static IWebAuthenticator Default { get; } = new Browser();
        public static Task<WebAuthenticatorResult> AuthenticateAsync(WebAuthenticatorOptions options) => Default.AuthenticateAsync(options);

        internal static Task<WebAuthenticatorResult> Result(WebAuthenticatorOptions options)
        {
            Requests.Add(options);
            return Answer != null ? Task.FromResult(Answer) : Task.FromException<WebAuthenticatorResult>(new TaskCanceledException("The user cancelled the sign-in."));
        }

        sealed class Browser : IWebAuthenticator
        {
            public Task<WebAuthenticatorResult> AuthenticateAsync(WebAuthenticatorOptions options) => Result(options);
        }
    }

    public static class AppleSignInAuthenticator
    {
        public class Options
        {
            public bool IncludeFullNameScope { get; set; }
            public bool IncludeEmailScope { get; set; }
        }

        public static Task<WebAuthenticatorResult> AuthenticateAsync(Options options = null) => WebAuthenticator.Result(new WebAuthenticatorOptions());
    }

    // The Android activity that receives the sign-in callback: nothing to do off a phone.
    public abstract class WebAuthenticatorCallbackActivity { }
}

namespace Microsoft.Maui.ApplicationModel
{
    // The Android side of the app: its context.
    public static class Platform
    {
        public static Android.Content.Context AppContext { get; } = new();
    }
}
