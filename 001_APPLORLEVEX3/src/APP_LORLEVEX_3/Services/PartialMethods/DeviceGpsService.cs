namespace APP_LORLEVEX_3.Services.PartialMethods;

public partial class DeviceGpsService
{
    /// <summary>
    /// true se il GPS del dispositivo è acceso; dove la piattaforma non ne ha uno, false.
    /// </summary>
    public bool GpsEnabled()
    {
        bool acceso = false;
        LeggiStatoGps(ref acceso);
        return acceso;
    }

    partial void LeggiStatoGps(ref bool acceso);
}
