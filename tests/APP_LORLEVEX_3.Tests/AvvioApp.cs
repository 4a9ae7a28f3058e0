using APP_LORLEVEX_3.Helpers;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace APP_LORLEVEX_3.Tests;

/// <summary>
/// L'archivio del dispositivo di questa esecuzione dei test sta in una cartella temporanea, fissata prima
/// del primo uso, su un dispositivo dove l'app è già stata aperta (il primo avvio svuoterebbe l'archivio).
/// </summary>
public static class AvvioApp
{
    static AvvioApp()
    {
        var cartella = Path.Combine(Path.GetTempPath(), "APP_LORLEVEX_3.Tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(cartella);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", cartella);
        Environment.SetEnvironmentVariable("HOME", cartella);

        VersionTracking.Track();
    }

    /// <summary>
    /// Archivio del dispositivo vuoto, nella cartella di questa esecuzione dei test.
    /// </summary>
    public static void SvuotaArchivio()
    {
        LocalStorage.DeleteAll();
    }
}
