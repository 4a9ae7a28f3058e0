// Stand-in for the app's plug-in packages: Plugin.Fingerprint, Plugin.LocalNotification, Microsoft.AppCenter
// (Analytics, Crashes) and PureWeen.Maui.FixesAndWorkarounds, written from the app's calls. No sensor, service or
// notification is reached: the fingerprint reader answers "not available" unless a test sets
// CrossFingerprint.Status; AppCenter records what it was given.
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
    public static class MauiAppBuilderExtensions
    {
        public static MauiAppBuilder UseLocalNotification(this MauiAppBuilder builder) => builder.Record(nameof(UseLocalNotification));
    }
}

namespace Microsoft.AppCenter
{
    // Test hook: the user id.
    public static class AppCenter
    {
        public static string UserId { get; private set; }
        public static void SetUserId(string userId) => UserId = userId;
    }
}

namespace Microsoft.AppCenter.Analytics
{
    // The app imports this namespace; it calls none of its members.
    public static class Analytics { }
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
