namespace APP_LORLEVEX_3.Services;

/// <summary>
/// Indirizzo dell'API dell'area riservata del fornitore. L'impostazione LORLEVEX_API_URL (una variabile d'ambiente)
/// punta l'app a un altro indirizzo, ad esempio il sostituto dell'API su questa macchina.
/// </summary>
public static class ApiSettings
{
    public const string DefaultBaseAddress = "https://api.customer-portal.example/api/";

    public static string BaseAddress =>
        Environment.GetEnvironmentVariable("LORLEVEX_API_URL") is { Length: > 0 } url ? url : DefaultBaseAddress;

    /// <summary>
    /// Impronta SHA-256 del certificato del server di sviluppo (impostazione LORLEVEX_DEV_CERT_SHA256): è l'unico certificato
    /// non riconosciuto dal telefono che l'app accetta; senza l'impostazione, nessuno.
    /// </summary>
    public static string DevCertificateSha256 => Environment.GetEnvironmentVariable("LORLEVEX_DEV_CERT_SHA256");
}
