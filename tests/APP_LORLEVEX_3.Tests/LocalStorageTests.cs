using APP_LORLEVEX_3.Helpers;

namespace APP_LORLEVEX_3.Tests;

public class LocalStorageTests
{
    public LocalStorageTests()
    {
        AvvioApp.SvuotaArchivio();
    }

    [Fact]
    public async Task Set_poi_Get_restituisce_il_valore_salvato_cifrato()
    {
        await LocalStorage.Set("KEY_SECSTORAGE_USERNAME", "mario.rossi@example.it");

        Assert.Equal("mario.rossi@example.it", await LocalStorage.Get("KEY_SECSTORAGE_USERNAME"));

        var salvato = await SecureStorage.Default.GetAsync("KEY_SECSTORAGE_USERNAME");
        Assert.False(string.IsNullOrEmpty(salvato));
        Assert.DoesNotContain("mario.rossi", salvato);
    }
}
