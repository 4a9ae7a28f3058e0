// Stand-in for the app's plug-in packages: Plugin.Fingerprint, Plugin.LocalNotification, Microsoft.AppCenter
// (Analytics, Crashes) and PureWeen.Maui.FixesAndWorkarounds, written from the app's calls. No sensor, service or
// notification is reached: the fingerprint reader answers "not available" unless a test sets
// CrossFingerprint.Status; notifications and AppCenter record what they were given.
using Microsoft.Maui.Hosting;
using Plugin.Fingerprint.Abstractions;

namespace Plugin.Fingerprint.Abstractions
{
    public enum AuthenticationType { None, Fingerprint, Face }

    public enum FingerprintAuthenticationResultStatus { Unknown, Succeeded, FallbackRequested, Failed, Canceled, TooManyAttempts, UnknownError, NotAvailable, Denied }

    public class AuthenticationRequestConfiguration
    {
        public AuthenticationRequestConfiguration(string title, string reason)
        {
            Title = title;
            Reason = reason;
        }
        public string Title { get; }
        public string Reason { get; }
        public string CancelTitle { get; set; }
        public string FallbackTitle { get; set; }
        public bool AllowAlternativeAuthentication { get; set; }
        public bool ConfirmationRequired { get; set; } = true;
    }

    public class FingerprintAuthenticationResult
    {
        public bool Authenticated => Status == FingerprintAuthenticationResultStatus.Succeeded;
        public FingerprintAuthenticationResultStatus Status { get; set; }
        public string ErrorMessage { get; set; }
    }

    public interface IFingerprint
    {
        Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false);
        Task<AuthenticationType> GetAuthenticationTypeAsync();
        Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default);
    }
}

namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        // Test hook: what the reader answers to every request (NotAvailable unless a test sets it).
        public static FingerprintAuthenticationResultStatus Status { get; set; } = FingerprintAuthenticationResultStatus.NotAvailable;

        public static IFingerprint Current { get; } = new Reader();

        sealed class Reader : IFingerprint
        {
            public Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false) => Task.FromResult(Status != FingerprintAuthenticationResultStatus.NotAvailable);

            public Task<AuthenticationType> GetAuthenticationTypeAsync()
                => Task.FromResult(Status == FingerprintAuthenticationResultStatus.NotAvailable ? AuthenticationType.None : AuthenticationType.Fingerprint);

            public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default)
                => Task.FromResult(new FingerprintAuthenticationResult { Status = Status });
        }
    }
}

namespace Plugin.LocalNotification
{
    public class NotificationRequestSchedule
    {
        public DateTime? NotifyTime { get; set; }
    }

    public class NotificationRequest
    {
        public int NotificationId { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Description { get; set; }
        public string ReturningData { get; set; }
        public NotificationRequestSchedule Schedule { get; set; } = new();
    }

    public interface INotificationService
    {
        Task<bool> Show(NotificationRequest request);
        Task<bool> AreNotificationsEnabled();
        Task<bool> RequestNotificationPermission();
        bool Cancel(params int[] notificationIdList);
    }

    public static class LocalNotificationCenter
    {
        // Test hook: every notification the app asked to show.
        public static List<NotificationRequest> Shown { get; } = new();

        public static INotificationService Current { get; } = new Service();

        sealed class Service : INotificationService
        {
            public Task<bool> Show(NotificationRequest request)
            {
                Shown.Add(request);
                return Task.FromResult(true);
            }

            public Task<bool> AreNotificationsEnabled() => Task.FromResult(true);
            public Task<bool> RequestNotificationPermission() => Task.FromResult(true);
            public bool Cancel(params int[] notificationIdList) => Shown.RemoveAll(r => notificationIdList.Contains(r.NotificationId)) > 0;
        }
    }

    public static class MauiAppBuilderExtensions
    {
        public static MauiAppBuilder UseLocalNotification(this MauiAppBuilder builder) => builder.Record(nameof(UseLocalNotification));
    }
}

namespace Microsoft.AppCenter
{
    // Test hooks: the user id and what was started.
    public static class AppCenter
    {
        public static string UserId { get; private set; }
        public static string AppSecret { get; private set; }
        public static void SetUserId(string userId) => UserId = userId;
        public static void Start(string appSecret, params Type[] services) => AppSecret = appSecret;
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        // Test hook: every event tracked, with its properties.
        public static List<(string Name, IDictionary<string, string> Properties)> Events { get; } = new();
        public static void TrackEvent(string name, IDictionary<string, string> properties = null) => Events.Add((name, properties));
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        // Test hook: every error reported, with its properties.
        public static List<(Exception Exception, IDictionary<string, string> Properties)> Errors { get; } = new();
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null, params object[] attachments)
            => Errors.Add((exception, properties));
    }
}

namespace PureWeen.Maui.FixesAndWorkarounds
{
    public static class MauiAppBuilderExtensions
    {
        public static MauiAppBuilder ConfigureMauiWorkarounds(this MauiAppBuilder builder) => builder.Record(nameof(ConfigureMauiWorkarounds));
    }
}
