using Android.Content;
using Android.Locations;

namespace APP_LORLEVEX_3.Services.PartialMethods;

/// <summary>
/// Parte Android di <see cref="DeviceGpsService"/>: il GPS è acceso se il suo fornitore di posizione è attivo.
/// </summary>
public partial class DeviceGpsService
{
    partial void LeggiStatoGps(ref bool acceso)
    {
        var gestore = Platform.AppContext.GetSystemService(Context.LocationService) as LocationManager;
        acceso = gestore?.IsProviderEnabled(LocationManager.GpsProvider) == true;
    }
}
