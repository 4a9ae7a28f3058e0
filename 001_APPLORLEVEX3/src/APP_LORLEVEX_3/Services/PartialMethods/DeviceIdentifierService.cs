namespace APP_LORLEVEX_3.Services.PartialMethods;

/// <summary>
/// Identificativo del dispositivo: creato al primo uso e tenuto nelle preferenze dell'app,
/// così resta lo stesso a ogni avvio.
/// </summary>
public class DeviceIdentifierService
{
    private const string ChiaveIdentificativo = "KEY_PREFERENCES_DEVICE_IDENTIFIER";

    public string GetIdentifier()
    {
        var identificativo = Preferences.Default.Get(ChiaveIdentificativo, string.Empty);

        if (string.IsNullOrEmpty(identificativo))
        {
            identificativo = Guid.NewGuid().ToString("N");
            Preferences.Default.Set(ChiaveIdentificativo, identificativo);
        }

        return identificativo;
    }
}
