/*
 * Tests the shops tab and appointment booking. Each test starts the app with a saved session for
 * customer C001 against a fresh ReservedAreaServer, moves through Shell routes and simulated taps,
 * and compares view models, map pins and the server's Store. Geolocation.Answer is cleared before
 * and after each test, so only tests that set it have a device position; alerts are cleared at
 * start. Changes to the store's data are made while holding Store.Sync. Here Tocca does not wait,
 * so each caller awaits MainThread.WaitForIdleAsync after a tap that navigates or runs async work.
 */
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.ViewModels;
using APP_LORLEVEX_3.Views;
using Microsoft.Maui;
using Microsoft.Maui.Devices.Sensors;
using ReservedAreaApi;
using ReservedAreaApi.Data;
using Map = Microsoft.Maui.Controls.Maps.Map;

namespace APP_LORLEVEX_3.Tests;

/// <summary>
/// Negozi e prenotazione di un appuntamento, dall'avvio dell'app con la sessione salvata del cliente C001,
/// contro il server dell'area riservata.
/// </summary>
public class NegoziTests : IAsyncLifetime
{
    /// <summary>
    /// The simulated device position; the map must be centered exactly on it.
    /// </summary>
    private static readonly Location PiazzaDuomoMilano = new(45.4642, 9.1900);

    private ReservedAreaServer server;

    public async Task InitializeAsync()
    {
        server = await AvvioApp.AvviaServer();
        // Saved before each test so that Avvia opens the app already logged in.
        await AvvioApp.SalvaSessione(server, "C001");
        // Null means no position, the case Senza_posizione relies on.
        Geolocation.Answer = null;
        Page.Alerts.Clear();
    }

    public async Task DisposeAsync()
    {
        Geolocation.Answer = null;
        await server.DisposeAsync();
    }

    [Fact]
    public async Task Tab_negozi_mostra_i_negozi_per_distanza_sulla_mappa_e_li_aggiorna_e_filtra()
    {
        Geolocation.Answer = PiazzaDuomoMilano;

        var pagina = await ApriNegozi();
        var vm = (NegoziPageViewModel)pagina.BindingContext;

        // Every server shop must appear. Names are compared sorted because the view orders shops
        // by distance.
        Assert.Equal(server.Store.Shops.Items.Select(x => x.Name).Order(), vm.Negozi.Select(x => x.Nome).Order());
        // The list itself must already be in ascending distance order.
        Assert.Equal(vm.Negozi.OrderBy(x => x.Distanza), vm.Negozi);
        // From this position the nearest shop's name starts with "Milano", and its distance label
        // ends in " km".
        Assert.StartsWith("Milano", vm.Negozi[0].Nome);
        Assert.EndsWith(" km", vm.Negozi[0].DistanzaLabel);
        var mappa = Mappa(pagina);
        Assert.Equal(vm.Negozi.Select(x => x.Nome).Order(), mappa.Pins.Select(x => x.Label).Order());
        Assert.Equal(PiazzaDuomoMilano.Latitude, mappa.VisibleRegion.Center.Latitude);
        Assert.Equal(PiazzaDuomoMilano.Longitude, mappa.VisibleRegion.Center.Longitude);

        // The shop is added while holding Store.Sync. Setting IsRefreshing then must reload from
        // the server, add a pin and clear ListViewRefreshing.
        lock (server.Store.Sync)
            server.Store.Shops.Items.Add(new Shop { Id = "NEG-BG-01", Name = "Bergamo", Address = "Via XX Settembre 3, 24122 Bergamo BG", Latitude = 45.6947, Longitude = 9.6700 });
        pagina.FindByName<ListView>("lista").IsRefreshing = true;
        await MainThread.WaitForIdleAsync();

        Assert.Contains(vm.Negozi, x => x.Nome == "Bergamo");
        Assert.False(vm.ListViewRefreshing);
        Assert.Contains(Mappa(pagina).Pins, x => x.Label == "Bergamo");

        // The search ignores case: "torino" leaves only "Torino Lingotto".
        pagina.FindByName<Entry>("entryRicerca").Text = "torino";
        await MainThread.WaitForIdleAsync();

        Assert.Equal(new[] { "Torino Lingotto" }, vm.Negozi.Select(x => x.Nome));
    }

    [Fact]
    public async Task Dettaglio_negozio_mostra_gli_orari_apre_il_navigatore_e_avvia_la_prenotazione()
    {
        var negozi = await ApriNegozi();
        // Each shop's ImageButton carries the shop Id as its CommandParameter.
        Tocca(Trova<ImageButton>(negozi, x => Equals(x.CommandParameter, "NEG-MI-01")));
        await MainThread.WaitForIdleAsync();

        var pagina = Assert.IsType<NegozioPage>(Shell.Current.CurrentPage);
        var negozio = ((NegozioPageViewModel)pagina.BindingContext).NegozioSelezionato;
        Assert.Equal("Milano Centro", negozio.Nome);
        Assert.Equal("Corso Buenos Aires 12, 20124 Milano MI", negozio.Indirizzo);
        // Six opening days: mornings are 09:00-13:00 except the sixth, which closes at 12:00 and
        // has "Chiuso" for the afternoon.
        Assert.Equal(new[] { "09:00-13:00", "09:00-13:00", "09:00-13:00", "09:00-13:00", "09:00-13:00", "09:00-12:00" }, negozio.Orari.Select(x => x.OraMattina));
        Assert.Equal("Chiuso", negozio.Orari[5].OraPomeriggio);

        Tocca(Trova<ImageButton>(pagina, x => x.Source?.ToString() == "File: icona_navigatore"));
        await MainThread.WaitForIdleAsync();
        // Launcher.Opened records the opened URIs and [^1] takes the latest, which must be a geo:
        // URI with the shop's coordinates.
        Assert.StartsWith("geo:45.4781,9.2105?", Launcher.Opened[^1]);

        Tocca(Trova<Button>(pagina, x => x.Text == "Prenota appuntamento"));
        await MainThread.WaitForIdleAsync();

        var passo1 = Assert.IsType<AppuntamentoStep1Page>(Shell.Current.CurrentPage);
        var vm = (AppuntamentoStep1PageViewModel)passo1.BindingContext;
        Assert.Equal("NEG-MI-01", vm.PuntoVenditaSelezionato.Id);
        // Step 1 offers only shops whose Appointments flag is set, with the chosen shop
        // preselected.
        Assert.Equal(server.Store.Shops.Items.Where(x => x.Appointments).Select(x => x.Id).Order(), vm.PuntiVenditaDisponibili.Select(x => x.Id).Order());
    }

    [Fact]
    public async Task Prenotazione_di_un_appuntamento_la_registra_sul_server()
    {
        var passo2 = await ApriPrenotazione("NEG-TO-01");
        var vm2 = (AppuntamentoStep2PageViewModel)passo2.BindingContext;
        Assert.NotEmpty(vm2.Appuntamento.MesiDisponibili);
        Assert.NotEmpty(vm2.SettimaneDisponibili);
        // The week view holds seven days.
        Assert.Equal(7, vm2.Appuntamento.GiorniDisponibili.Count);

        // Tapping a free day's cell selects it at once, so Selezionato is checked before any wait.
        var giorno = vm2.Appuntamento.GiorniDisponibili.First(x => x.Disponibile);
        Tocca(Giorno(passo2, giorno));
        Assert.True(giorno.Selezionato);
        Tocca(Trova<Button>(passo2, x => x.Text == "Procedi"));
        await MainThread.WaitForIdleAsync();

        var passo3 = Assert.IsType<AppuntamentoStep3Page>(Shell.Current.CurrentPage);
        var vm3 = (AppuntamentoStep3PageViewModel)passo3.BindingContext;
        var pickers = passo3.GetVisualTreeDescendants().OfType<Picker>().ToList();
        // OrarioSelezionato is read after both pickers are set, so the expected start time is
        // whatever that selection produced.
        pickers[0].SelectedIndex = 0;
        pickers[1].SelectedItem = vm3.Argomenti.First(x => x.Value == "BOLLETTE");
        var orario = vm3.OrarioSelezionato;
        Tocca(Trova<Button>(passo3, x => x.Text == "Procedi"));
        await MainThread.WaitForIdleAsync();

        var passo4 = Assert.IsType<AppuntamentoStep4Page>(Shell.Current.CurrentPage);
        Tocca(Trova<Button>(passo4, x => x.Text == "Conferma"));
        await MainThread.WaitForIdleAsync();

        var appuntamento = Assert.Single(server.Store.AppointmentsOf(server.Store.FindCustomer("C001")));
        // The server's single booking must match the shop, day, exact start time and topic chosen
        // in the UI.
        Assert.Equal(("NEG-TO-01", giorno.Data.Date, orario.Inizio, "BOLLETTE"), (appuntamento.ShopId, appuntamento.Start.Date, appuntamento.Start, appuntamento.Topic));
        // After Conferma the app returns to NegoziPage with a success modal and one pin per shop.
        var negozi = Assert.IsType<NegoziPage>(Shell.Current.CurrentPage);
        var esito = ((NegoziPageViewModel)negozi.BindingContext).ModalData;
        Assert.True(esito.ShowModal);
        Assert.Equal(FeedbackModalType.Success, esito.Type);
        Assert.Equal(server.Store.Shops.Items.Count, Mappa(negozi).Pins.Count);
    }

    [Fact]
    public async Task Senza_posizione_i_negozi_sono_per_nome_senza_distanza_con_i_segnaposto()
    {
        var pagina = await ApriNegozi();
        var vm = (NegoziPageViewModel)pagina.BindingContext;

        // Without a position the list is ordered by name, so it equals the sorted server names
        // directly.
        Assert.Equal(server.Store.Shops.Items.Select(x => x.Name).Order(), vm.Negozi.Select(x => x.Nome));
        Assert.All(vm.Negozi, x => Assert.Equal(string.Empty, x.DistanzaLabel));
        var mappa = Mappa(pagina);
        Assert.Equal(vm.Negozi.Count, mappa.Pins.Count);
        // With no position the map is centered on a fixed default latitude, and no alert is
        // raised.
        Assert.Equal(41.7035189, mappa.VisibleRegion.Center.Latitude);
        Assert.Empty(Page.Alerts);
    }

    [Fact]
    public async Task Ricerca_senza_negozi_corrispondenti_svuota_l_elenco_finche_non_si_svuota_la_ricerca()
    {
        var pagina = await ApriNegozi();
        var vm = (NegoziPageViewModel)pagina.BindingContext;
        var lista = pagina.FindByName<ListView>("lista");

        pagina.FindByName<Entry>("entryRicerca").Text = "Palermo";
        await MainThread.WaitForIdleAsync();

        Assert.Empty(vm.Negozi);
        // The ListView must hold no cells for the empty result either.
        Assert.Empty(lista.LogicalChildren);

        var svuota = Trova<Image>(pagina, x => x.Source?.ToString() == "File: image_svuota_ricerca");
        ((TapGestureRecognizer)svuota.GestureRecognizers[0]).SendTapped(svuota);
        await MainThread.WaitForIdleAsync();

        Assert.Equal(string.Empty, pagina.FindByName<Entry>("entryRicerca").Text);
        // Clearing the search restores every shop, both in the view model and as list cells.
        Assert.Equal(server.Store.Shops.Items.Count, vm.Negozi.Count);
        Assert.Equal(vm.Negozi.Count, lista.LogicalChildren.Count);
    }

    [Fact]
    public async Task Giorno_senza_orari_liberi_non_si_puo_scegliere()
    {
        // Un mercoledì a più di una settimana da oggi, tutto prenotato da un altro cliente.
        var mercoledi = Enumerable.Range(8, 7).Select(x => DateTime.Today.AddDays(x)).First(x => x.DayOfWeek == DayOfWeek.Wednesday);
        // Range(8, 7) covers days 8 to 14 ahead, one of each weekday. For example, if today is a
        // Monday, the Wednesday found is day 9.
        var torino = server.Store.FindShop("NEG-TO-01");
        // ToList copies the free slots first, so adding appointments does not change the sequence
        // being enumerated. Booking every slot for C002 leaves that day fully taken.
        lock (server.Store.Sync)
            foreach (var (inizio, fine) in server.Store.FreeSlots(torino, mercoledi, mercoledi.AddDays(1)).ToList())
                server.Store.Shops.Appointments.Add(new Appointment(Guid.NewGuid().ToString("N"), "C002", torino.Id, inizio, fine, "ALTRO"));

        var passo2 = await ApriPrenotazione(torino.Id);
        var vm = (AppuntamentoStep2PageViewModel)passo2.BindingContext;
        var pickers = passo2.GetVisualTreeDescendants().OfType<Picker>().ToList();
        // The month and week containing the Wednesday are selected so that the calendar shows it.
        // The week is the one whose PrimoGiorno falls within the seven days up to that date.
        pickers[0].SelectedItem = vm.Appuntamento.MesiDisponibili.Single(x => x.Anno == mercoledi.Year && x.Mese == mercoledi.Month);
        pickers[1].SelectedItem = vm.SettimaneDisponibili.Single(x => x.PrimoGiorno <= mercoledi && mercoledi < x.PrimoGiorno.AddDays(7));
        await MainThread.WaitForIdleAsync();

        var giorno = vm.Appuntamento.GiorniDisponibili.Single(x => x.Data == mercoledi);
        Assert.False(giorno.Disponibile);
        // The following day stays free, so only the fully booked day is disabled.
        Assert.Contains(vm.Appuntamento.GiorniDisponibili, x => x.Data == mercoledi.AddDays(1) && x.Disponibile);

        Tocca(Giorno(passo2, giorno));
        Tocca(Trova<Button>(passo2, x => x.Text == "Procedi"));
        await MainThread.WaitForIdleAsync();

        // Tapping the unavailable day and then Procedi must neither select the day nor leave step
        // 2.
        Assert.False(giorno.Selezionato);
        Assert.Null(vm.Appuntamento.Giorno);
        Assert.Same(passo2, Shell.Current.CurrentPage);
    }

    private static async Task<NegoziPage> ApriNegozi()
    {
        await AvvioApp.Avvia();
        // The absolute route switches straight to the shops tab.
        await Shell.Current.GoToAsync("//NegoziPage");
        await MainThread.WaitForIdleAsync();
        return Assert.IsType<NegoziPage>(Shell.Current.CurrentPage);
    }

    /// <summary>Dal tab Negozi al negozio, poi "Prenota appuntamento" e "Procedi" col negozio proposto: il passo 2.</summary>
    private static async Task<AppuntamentoStep2Page> ApriPrenotazione(string idNegozio)
    {
        var negozi = await ApriNegozi();
        Tocca(Trova<ImageButton>(negozi, x => Equals(x.CommandParameter, idNegozio)));
        await MainThread.WaitForIdleAsync();
        Tocca(Trova<Button>(Shell.Current.CurrentPage, x => x.Text == "Prenota appuntamento"));
        await MainThread.WaitForIdleAsync();
        Tocca(Trova<Button>(Shell.Current.CurrentPage, x => x.Text == "Procedi"));
        await MainThread.WaitForIdleAsync();
        return Assert.IsType<AppuntamentoStep2Page>(Shell.Current.CurrentPage);
    }

    /// <summary>
    /// Uses the last Map among the container_map children.
    /// </summary>
    private static Map Mappa(NegoziPage pagina) => pagina.FindByName<Grid>("container_map").Children.OfType<Map>().Last();

    /// <summary>La cella del giorno nel calendario del passo 2.</summary>
    private static Grid Giorno(AppuntamentoStep2Page pagina, GiornoAppuntamento giorno) =>
        Trova<Grid>(pagina, x => x.BindingContext == giorno && x.GestureRecognizers.Count > 0);

    /// <summary>
    /// First, not Single: it returns the first match in visual-tree order and throws if there is
    /// none.
    /// </summary>
    private static T Trova<T>(Element radice, Func<T, bool> condizione) where T : class =>
        radice.GetVisualTreeDescendants().OfType<T>().First(condizione);

    private static void Tocca(View vista)
    {
        switch (vista)
        {
            case Button pulsante:
                pulsante.SendClicked();
                break;
            case ImageButton pulsante:
                pulsante.SendClicked();
                break;
            default:
                ((TapGestureRecognizer)vista.GestureRecognizers[0]).SendTapped(vista);
                break;
        }
    }
}
