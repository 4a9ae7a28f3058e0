namespace APP_LORLEVEX_3.Services;

/// <summary>
/// Where the supplier's reserved-area API stands. The setting LORLEVEX_API_URL (an environment variable)
/// points the app at another address, e.g. the API stand-in on this machine.
/// </summary>
public static class ApiSettings
{
    public const string DefaultBaseAddress = "https://api.customer-portal.example/api/";

    public static string BaseAddress =>
        Environment.GetEnvironmentVariable("LORLEVEX_API_URL") is { Length: > 0 } url ? url : DefaultBaseAddress;
}
