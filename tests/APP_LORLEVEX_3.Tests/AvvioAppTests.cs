/*
 * Tests the app's start-up with the device store emptied before each test. With no saved data the
 * login page opens. A saved token leads to one of the two dashboards, chosen by the saved supplies
 * flag. Every route registered in AppShell must yield a page of its own type.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Views;

namespace APP_LORLEVEX_3.Tests;

public class AvvioAppTests
{
    public AvvioAppTests()
    {
        // xUnit builds a new instance for each test, so every test starts from an empty device
        // store.
        AvvioApp.SvuotaArchivio();
    }

    [Fact]
    public async Task Senza_dati_salvati_mostra_il_login()
    {
        await AvvioApp.Avvia();

        Assert.IsType<LoginPage>(Shell.Current.CurrentPage);
    }

    [Theory]
    [InlineData(true, typeof(DashboardForniturePage))]
    [InlineData(false, typeof(DashboardNoForniturePage))]
    public async Task Con_token_salvato_mostra_la_dashboard_secondo_le_forniture(bool forniturePresenti, Type paginaAttesa)
    {
        await LocalStorage.Set("token", "token-di-prova");
        await LocalStorage.Set("KEY_SECSTORAGE_USERNAME", "mario.rossi@example.it");
        await LocalStorage.Set("KEY_SECSTORAGE_FORNITURE_PRESENTI", forniturePresenti.ToString());

        var shell = await AvvioApp.Avvia();

        Assert.IsType(paginaAttesa, Shell.Current.CurrentPage);
        Assert.Equal("mario.rossi@example.it", ((App)Application.Current).Username);
    }

    [Fact]
    public async Task Ogni_route_di_AppShell_si_apre_con_la_sua_pagina()
    {
        var shell = await AvvioApp.Avvia();
        var servizi = App.Services;

        foreach (var route in shell.Routes)
        {
            // Resolves the page from the app's services, or constructs it with them when it isn't
            // registered.
            var pagina = ActivatorUtilities.GetServiceOrCreateInstance(servizi, route.Value);
            Assert.IsType(route.Value, pagina);
        }
    }
}
