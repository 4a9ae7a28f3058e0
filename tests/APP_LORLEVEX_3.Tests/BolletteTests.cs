/*
 * Drives the bills and payment screens end to end against an in-memory reserved-area server.
 * Before each test, a new server starts, customer C001's session is saved on the device, the
 * messenger is reset and the app is started. Tests then move by Shell route and act on named views
 * by raising taps, clicks, entry completions and WebView navigations. Assertions read both the
 * view models and the server's Store, and some tests change the Store first to shape what the app
 * loads. The helpers at the end open a route, check the shown page and its view model, collect
 * bill numbers and fire tap gestures.
 */
using APP_LORLEVEX_3.DataTemplates;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.ViewModels;
using APP_LORLEVEX_3.Views;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui;
using ReservedAreaApi;

namespace APP_LORLEVEX_3.Tests;

/// <summary>
/// Bollette e pagamento, dall'avvio dell'app con la sessione salvata del cliente C001 (forniture CTR-EE-001 e
/// CTR-GAS-001) contro il server dell'area riservata.
/// </summary>
public class BolletteTests : IAsyncLifetime
{
    /// <summary>
    /// xUnit creates a class instance per test, so each test gets its own server with a freshly
    /// loaded Store that it may change freely.
    /// </summary>
    private ReservedAreaServer server;

    public async Task InitializeAsync()
    {
        // The server must come first: AvviaServer sets its address in LORLEVEX_API_URL, and
        // SalvaSessione takes the session tokens from its Store.
        server = await AvvioApp.AvviaServer();
        await AvvioApp.SalvaSessione(server, "C001");

        // Un nuovo avvio non ha i destinatari dei messaggi delle app avviate dai test precedenti.
        WeakReferenceMessenger.Default.Reset();
        await AvvioApp.Avvia();
    }

    public async Task DisposeAsync()
    {
        // Brings the Shell back to the dashboard route and lets pending main-thread work finish
        // before the server is stopped.
        await Shell.Current.GoToAsync("//DashboardForniturePage");
        await MainThread.WaitForIdleAsync();
        await server.DisposeAsync();
    }

    [Fact]
    public async Task Elenco_della_fornitura_predefinita_otto_per_pagina_con_altre_e_aggiornamento()
    {
        var (pagina, vm) = await Apri<BolletteElencoPage, BolletteElencoPageViewModel>("BolletteElencoPage");

        // The default supply is the electricity contract, and the first page holds eight bills,
        // newest number first.
        Assert.Equal("CTR-EE-001", vm.FornituraSelezionata.ContractId);
        Assert.Equal(new[] { "EE-2505", "EE-2504", "EE-2503", "EE-2502", "EE-2501", "EE-2412", "EE-2411", "EE-2410" }, Numeri(vm));
        // The view model itself is the last item of the list and acts as the row that offers
        // loading more bills.
        Assert.Same(vm, vm.Bollette.Last());
        Assert.True(vm.PossoProvareACaricareAltriItem);

        var lista = pagina.FindByName<ListView>("listaBollette");
        // Taps the "Carica altre" label inside the last row, the one bound to the view model.
        Tocca(Viste<Label>(lista.LogicalChildren.Last()).First(l => l.Text == "Carica altre"));
        await MainThread.WaitForIdleAsync();

        // The second page adds just two bills, ten in all ending with EE-2408, and the flag that
        // offers more turns false.
        Assert.Equal(10, Numeri(vm).Length);
        Assert.Equal("EE-2408", Numeri(vm).Last());
        Assert.False(vm.PossoProvareACaricareAltriItem);

        // Marks the first movement of EE-2505 paid on the server, then starts a pull-to-refresh.
        // The list goes back to one page of eight, the bill reads "Pagata" and the refresh
        // indicator is cleared.
        server.Store.FindBill(server.Store.FindCustomer("C001"), "EE-2505").Movements[0].Paid = true;
        lista.IsRefreshing = true;
        await MainThread.WaitForIdleAsync();

        Assert.Equal(8, Numeri(vm).Length);
        Assert.Equal("Pagata", vm.Bollette.OfType<Bolletta>().First().DescrizioneStato);
        Assert.False(lista.IsRefreshing);
    }

    [Fact]
    public async Task Ricerca_per_numero_e_filtri_di_stato_e_scadenza_dal_pannello()
    {
        var (pagina, vm) = await Apri<BolletteElencoPage, BolletteElencoPageViewModel>("BolletteElencoPage");

        var ricerca = pagina.FindByName<Entry>("entryRicerca");
        // The lower-case text still finds EE-2409, so the match ignores case. The match also
        // reaches beyond the loaded page, which ended at EE-2410.
        ricerca.Text = "ee-2409";
        ricerca.SendCompleted();
        await MainThread.WaitForIdleAsync();
        Assert.Equal(new[] { "EE-2409" }, Numeri(vm));

        // Clearing the search brings back the first page of eight.
        pagina.FindByName<Button>("buttonSvuotaRicerca").SendClicked();
        await MainThread.WaitForIdleAsync();
        Assert.Equal(8, Numeri(vm).Length);

        pagina.FindByName<ImageButton>("buttonApriPannello").SendClicked();
        // While the panel is open, choosing "Da pagare" and a due-from date of 1 March 2025
        // doesn't filter yet: the list stays at eight.
        Tocca(Chip(pagina, "stackStatoOptions", "Da pagare"));
        pagina.FindByName<DatePicker>("datePickerScadenzaDa").Date = new DateTime(2025, 3, 1);
        await MainThread.WaitForIdleAsync();
        Assert.Equal(8, Numeri(vm).Length);

        // Closing the panel applies both filters, leaving EE-2505 and EE-2504.
        pagina.FindByName<Button>("buttonChiudiPannello").SendClicked();
        await MainThread.WaitForIdleAsync();

        Assert.False(vm.PannelloRicercaAperto);
        Assert.Equal(new[] { "EE-2505", "EE-2504" }, Numeri(vm));
        // With the selected-filter chips shown, the third row of grid_container is 190 high; once
        // they are gone it drops to 140.
        Assert.Equal(190, pagina.FindByName<Grid>("grid_container").RowDefinitions[2].Height.Value);

        // Tapping the chip in the selected-filters strip removes it from FiltriSelezionati. The
        // list then holds five bills, EE-2505 down to EE-2501.
        Tocca(Chip(pagina, "stackFiltriSelezionati", "Da pagare"));
        await MainThread.WaitForIdleAsync();

        Assert.Empty(vm.FiltriSelezionati);
        Assert.Equal(new[] { "EE-2505", "EE-2504", "EE-2503", "EE-2502", "EE-2501" }, Numeri(vm));
        Assert.Equal(140, pagina.FindByName<Grid>("grid_container").RowDefinitions[2].Height.Value);
    }

    [Fact]
    public async Task Cambio_di_fornitura_dalla_barra_ricarica_le_sue_bollette()
    {
        var (_, vm) = await Apri<BolletteElencoPage, BolletteElencoPageViewModel>("BolletteElencoPage");
        var gas = ((App)Application.Current).Forniture.Single(f => f.ContractId == "CTR-GAS-001");

        // The supply bar template is built by hand and bound to the gas supply taken from
        // App.Forniture. Its tappable Border is then tapped, as the bar on the page would be.
        var barra = new FornitureDataTemplate { BindingContext = gas };
        Tocca(Viste<Border>(barra).First(b => b.GestureRecognizers.Count > 0));
        await MainThread.WaitForIdleAsync();

        Assert.Same(gas, vm.FornituraSelezionata);
        Assert.Equal(new[] { "GAS-2504", "GAS-2502", "GAS-2412", "GAS-2410" }, Numeri(vm));
        // The choice is also stored as the logged-in user's supply, read back through
        // FornitureHelper.
        Assert.Equal("CTR-GAS-001", await FornitureHelper.GetFornituraIDPerUtenteLoggato());
    }

    [Fact]
    public async Task Dettaglio_mostra_i_movimenti_da_pagare_e_da_rimborsare()
    {
        var (elenco, _) = await Apri<BolletteElencoPage, BolletteElencoPageViewModel>("BolletteElencoPage");
        // Finds the list row bound to EE-2504 and taps its tappable Grid to open the detail.
        var riga = elenco.FindByName<ListView>("listaBollette").LogicalChildren.First(c => ((Bolletta)c.BindingContext).IdBolletta == "EE-2504");
        Tocca(Viste<Grid>(riga).First(g => g.GestureRecognizers.Count > 0));
        await MainThread.WaitForIdleAsync();

        var pagina = Assert.IsType<BollettaPage>(Shell.Current.CurrentPage);
        var vm = (BollettaPageViewModel)pagina.BindingContext;

        // EE-2504 totals 83.10, that is 95.40 to pay minus 12.30 to refund.
        Assert.Equal(83.10m, vm.Bolletta.Importo);
        Assert.Equal("Da pagare", pagina.FindByName<Label>("labelStato").Text);
        Assert.Equal(new[] { (95.40m, true), (-12.30m, false) }, vm.Movimenti.Select(m => (m.Importo, m.IsImportoPositivo)));
        // Each movement has a "Paga" button, but it is visible only for the positive amount.
        var vistePaga = pagina.FindByName<CollectionView>("listaMovimenti").LogicalChildren
            .Select(v => Viste<Button>(v).Single(b => b.Text == "Paga").IsVisible);
        Assert.Equal(new[] { true, false }, vistePaga);
    }

    [Fact]
    public async Task Rate_della_bolletta_dal_server()
    {
        // Opens the detail directly by route, with the bill id as a query parameter.
        var (pagina, _) = await Apri<BollettaPage, BollettaPageViewModel>("BollettaPage?IdBolletta=GAS-2502");

        pagina.FindByName<Button>("buttonRate").SendClicked();
        await MainThread.WaitForIdleAsync();

        var rate = Assert.IsType<BollettaRatePage>(Shell.Current.CurrentPage);
        var vm = (BollettaRatePageViewModel)rate.BindingContext;
        // GAS-2502 has three instalments of 81.30 each, numbered from GAS-2502/1 to GAS-2502/3,
        // and the ListView shows one row per instalment.
        Assert.Equal(new[] { "GAS-2502/1", "GAS-2502/2", "GAS-2502/3" }, vm.Rate.Select(r => r.IdRata));
        Assert.All(vm.Rate, r => Assert.Equal(81.30m, r.Importo));
        Assert.Equal(3, rate.FindByName<ListView>("listaRate").LogicalChildren.Count);
    }

    [Fact]
    public async Task Pagamento_con_Nexi_andato_a_buon_fine_segna_la_bolletta_pagata()
    {
        var (pagamento, vmPagamento) = await AvviaPagamento("EE-2505", pagoPa: false);
        Assert.True(vmPagamento.IsNexi);
        // Starting a Nexi payment creates exactly one transaction on the server, for movement 1011
        // and with no result yet.
        var transazione = server.Store.Payments.Single();
        Assert.Equal(("NEXI", 1011, (string)null), (transazione.Gateway, transazione.MovementNumber, transazione.Result));

        // Simulates the WebView reaching the return URL with esito=OK and the transaction id,
        // after which the app is back on the bill detail.
        pagamento.FindByName<WebView>("webViewNexi")
            .SendNavigation($"{vmPagamento.DatiNexi.ReturnUrl}?esito=OK&transactionId={transazione.TransactionId}");
        await MainThread.WaitForIdleAsync();

        var (pagina, vm) = Mostrata<BollettaPage, BollettaPageViewModel>();
        // The server records OK and marks the bill paid. The detail shows a success modal, the
        // state "Pagata" and no movements left.
        Assert.Equal("OK", transazione.Result);
        Assert.True(server.Store.FindBill(server.Store.FindCustomer("C001"), "EE-2505").Paid);
        Assert.True(vm.ModalData.ShowModal);
        Assert.Equal(FeedbackModalType.Success, vm.ModalData.Type);
        Assert.Equal("Pagata", pagina.FindByName<Label>("labelStato").Text);
        Assert.Empty(vm.Movimenti);
    }

    [Fact]
    public async Task Elenco_vuoto_mostra_lo_stato_senza_dati()
    {
        // Removes every electricity bill from the server before the list opens, so the default
        // supply has none.
        server.Store.Bills.RemoveAll(b => b.ContractId == "CTR-EE-001");

        var (pagina, vm) = await Apri<BolletteElencoPage, BolletteElencoPageViewModel>("BolletteElencoPage");

        Assert.Empty(vm.Bollette);
        Assert.False(pagina.FindByName<ListView>("listaBollette").IsVisible);
        Assert.True(pagina.FindByName<Label>("labelNessunDato").IsVisible);
    }

    [Fact]
    public async Task Intervallo_di_scadenza_incoerente_tiene_aperto_il_pannello_senza_filtrare()
    {
        var (pagina, vm) = await Apri<BolletteElencoPage, BolletteElencoPageViewModel>("BolletteElencoPage");

        pagina.FindByName<ImageButton>("buttonApriPannello").SendClicked();
        // A due-to date earlier than the due-from date makes the range incoherent. Closing then
        // leaves the panel open, shows labelDateNonCoerenti and keeps the eight unfiltered bills.
        pagina.FindByName<DatePicker>("datePickerScadenzaDa").Date = new DateTime(2025, 5, 1);
        pagina.FindByName<DatePicker>("datePickerScadenzaA").Date = new DateTime(2025, 3, 1);
        pagina.FindByName<Button>("buttonChiudiPannello").SendClicked();
        await MainThread.WaitForIdleAsync();

        Assert.False(vm.FiltroDateScadenzaBollettaCoerente);
        Assert.True(pagina.FindByName<Label>("labelDateNonCoerenti").IsVisible);
        Assert.True(vm.PannelloRicercaAperto);
        Assert.Equal(8, Numeri(vm).Length);

        // Moving the end date to 30 June 2025 makes the range valid. Closing now applies it and
        // leaves EE-2505 and EE-2504.
        pagina.FindByName<DatePicker>("datePickerScadenzaA").Date = new DateTime(2025, 6, 30);
        pagina.FindByName<Button>("buttonChiudiPannello").SendClicked();
        await MainThread.WaitForIdleAsync();

        Assert.False(vm.PannelloRicercaAperto);
        Assert.Equal(new[] { "EE-2505", "EE-2504" }, Numeri(vm));
    }

    [Fact]
    public async Task Pagamento_PagoPA_rifiutato_lascia_la_bolletta_da_pagare()
    {
        var (pagamento, vmPagamento) = await AvviaPagamento("EE-2505", pagoPa: true);
        Assert.True(vmPagamento.IsPagoPa);
        var transazione = server.Store.Payments.Single();
        Assert.Equal("PAGOPA", transazione.Gateway);

        // For PagoPA, the return address is built from the server's payments/return path with
        // esito=KO. The server records KO, the detail shows an error modal and the bill stays to
        // be paid.
        pagamento.FindByName<WebView>("webViewPagoPa")
            .SendNavigation($"{server.BaseAddress}payments/return?esito=KO&transactionId={transazione.TransactionId}");
        await MainThread.WaitForIdleAsync();

        var (pagina, vm) = Mostrata<BollettaPage, BollettaPageViewModel>();
        Assert.Equal("KO", transazione.Result);
        Assert.Equal(FeedbackModalType.Error, vm.ModalData.Type);
        Assert.True(vm.ModalData.ShowModal);
        Assert.Equal("Da pagare", pagina.FindByName<Label>("labelStato").Text);
    }

    [Fact]
    public async Task Pagamento_annullato_lascia_la_bolletta_da_pagare()
    {
        var (pagamento, _) = await AvviaPagamento("EE-2505", pagoPa: false);

        // Cancelling from the payment page records ANNULLO on the server and shows a warning
        // modal, while the bill stays unpaid.
        Viste<Button>(pagamento).Single(b => b.Text == "Annulla pagamento").SendClicked();
        await MainThread.WaitForIdleAsync();

        var (pagina, vm) = Mostrata<BollettaPage, BollettaPageViewModel>();
        Assert.Equal("ANNULLO", server.Store.Payments.Single().Result);
        Assert.Equal(FeedbackModalType.Warning, vm.ModalData.Type);
        Assert.False(server.Store.FindBill(server.Store.FindCustomer("C001"), "EE-2505").Paid);
        Assert.Equal("Da pagare", pagina.FindByName<Label>("labelStato").Text);
    }

    /// <summary>
    /// Dal dettaglio della bolletta: "Paga" sul movimento, il metodo scelto nel popup, "Paga" nel popup.
    /// </summary>
    private async Task<(PagamentoPage, PagamentoPageViewModel)> AvviaPagamento(string idBolletta, bool pagoPa)
    {
        var (pagina, vm) = await Apri<BollettaPage, BollettaPageViewModel>($"BollettaPage?IdBolletta={idBolletta}");

        // Clicks the first "Paga" button among the movements, which opens popupPagamento listing
        // PAGOPA first, then NEXI.
        Viste<Button>(pagina.FindByName<CollectionView>("listaMovimenti")).First(b => b.Text == "Paga").SendClicked();
        await MainThread.WaitForIdleAsync();

        var popup = pagina.FindByName<Grid>("popupPagamento");
        Assert.True(popup.IsVisible);
        Assert.Equal(new[] { "PAGOPA", "NEXI" }, vm.ModalDataPopupPagamento.MetodiPagamento);
        // Selects the method by tapping its frame, then confirms. The popup closes and the payment
        // page becomes current.
        Tocca(popup.FindByName<Frame>(pagoPa ? "frame_pagopa" : "frame_nexi"));
        popup.FindByName<Button>("modalButton").SendClicked();
        await MainThread.WaitForIdleAsync();

        Assert.False(vm.ModalDataPopupPagamento.ShowModal);
        return Mostrata<PagamentoPage, PagamentoPageViewModel>();
    }

    private static async Task<(TPagina, TViewModel)> Apri<TPagina, TViewModel>(string route) where TPagina : Page
    {
        // Waiting for the main thread after navigating lets the page and its view model finish
        // loading before they are checked.
        await Shell.Current.GoToAsync(route);
        await MainThread.WaitForIdleAsync();
        return Mostrata<TPagina, TViewModel>();
    }

    private static (TPagina, TViewModel) Mostrata<TPagina, TViewModel>() where TPagina : Page
    {
        // Assert.IsType throws when the current page or its BindingContext isn't of the expected
        // type, failing the test.
        var pagina = Assert.IsType<TPagina>(Shell.Current.CurrentPage);
        return (pagina, Assert.IsType<TViewModel>(pagina.BindingContext));
    }

    /// <summary>
    /// Bill numbers in list order. OfType&lt;Bolletta&gt; drops the view model that sits as the
    /// last item.
    /// </summary>
    private static string[] Numeri(BolletteElencoPageViewModel vm) => vm.Bollette.OfType<Bolletta>().Select(b => b.IdBolletta).ToArray();

    /// <summary>
    /// Picks the Border under the named layout whose bound ChipOption has the given text; First
    /// throws when none matches.
    /// </summary>
    private static View Chip(Page pagina, string contenitore, string testo) =>
        Viste<Border>(pagina.FindByName<Layout>(contenitore)).First(b => ((ChipOption)b.BindingContext).Text == testo);

    private static IEnumerable<T> Viste<T>(IVisualTreeElement radice) => radice.GetVisualTreeDescendants().OfType<T>();

    /// <summary>
    /// Fires the view's first tap recognizer, as a finger tap would; First throws if the view has
    /// none.
    /// </summary>
    private static void Tocca(View vista) => vista.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(vista);
}
