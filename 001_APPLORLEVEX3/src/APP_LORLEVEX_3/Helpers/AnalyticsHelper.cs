using Microsoft.AppCenter.Crashes;

namespace APP_LORLEVEX_3.Helpers;

public static class AnalyticsHelper
{
    /// <summary>
    /// Invia ad AppCenter un'eccezione gestita dall'app.
    /// </summary>
    public static void SegnalaEccezioneGestita(Exception ex)
    {
        Crashes.TrackError(ex);
    }
}
