namespace APP_LORLEVEX_3.Helpers;

/// <summary>
/// Helper class for accessing services registered in dependency injection from code.
/// </summary>
public static class InternalServiceProvider
{
    /// <summary>
    /// Read from the running application's container on every access. Unregistered types come back
    /// as null rather than throwing.
    /// </summary>
    static IServiceProvider Current => MauiApplication.Current!.Services;

    /// <summary>
    /// Retrieves a service of the requested type. Note: the service must have been registered.
    /// </summary>
    public static T GetService<T>() => Current.GetService<T>();
}
