/*
 * Drives the dashboard end to end against an in-process reserved-area server. Each test starts the
 * server, saves a session for a customer code and launches the app. It then walks the Shell UI by
 * finding views in the visual tree and simulating taps or clicks, and checks view models, current
 * pages, local storage and the server's in-memory Store. InitializeAsync gives every test a fresh
 * server and an empty Browser.Opened list, and DisposeAsync tears the server down. Tests must call
 * AvviaDashboard, or AvvioApp.Avvia, before touching Shell.Current or Application.Current, because
 * the app only exists after launch.
 */
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.DataTemplates;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.ViewModels;
using APP_LORLEVEX_3.Views;
using Microsoft.Maui;
using Microsoft.Maui.Devices;
using Newtonsoft.Json;
using ReservedAreaApi;
using ReservedAreaApi.Data;

namespace APP_LORLEVEX_3.Tests;

/// <summary>
/// Le dashboard e le forniture, dall'avvio dell'app contro il server dell'area riservata: un cliente che rientra
/// con forniture (C001: luce e gas attive a Milano, gas cessato a Torino) o senza (C002).
/// </summary>
public class DashboardTests : IAsyncLifetime
{
    /// <summary>
    /// Assigned anew in InitializeAsync, since xUnit builds one class instance per test; tests
    /// write to server.Store directly to add bills or inspect saved consents, requests and
    /// supplies.
    /// </summary>
    private ReservedAreaServer server;

    public async Task InitializeAsync()
    {
        server = await AvvioApp.AvviaServer();
        // Cleared before each test because several tests compare the whole sequence of opened
        // URIs, so entries left over from an earlier test would break those equalities.
        Browser.Opened.Clear();
    }

    public async Task DisposeAsync() => await server.DisposeAsync();

    [Fact]
    public async Task La_dashboard_carica_le_forniture_la_predefinita_e_le_sue_card_e_si_aggiorna()
    {
        // The default svuota=true saves a fresh C001 session before launching, so the dashboard
        // starts with no stored default or widget choices.
        var (pagina, vm) = await AvviaDashboard("C001");

        // The list keeps the server's three supplies in order, including the ceased one.
        Assert.Equal(new[] { "CTR-EE-001", "CTR-GAS-001", "CTR-GAS-003" }, ((App)Application.Current).Forniture.Select(x => x.ContractId));
        // With nothing chosen yet, the first supply becomes the default, and the helper reads back
        // that same persisted id.
        Assert.Equal("CTR-EE-001", vm.FornituraSelezionataComeDefault.ContractId);
        Assert.Equal("CTR-EE-001", await FornitureHelper.GetFornituraIDPerUtenteLoggato());

        var carosello = Vista<CarouselView>(pagina);
        // The carousel holds six items, and their template types are checked in order: banner,
        // banner, green card, two notifications, banner.
        Assert.Equal(new[] { typeof(BannerDataTemplate), typeof(BannerDataTemplate), typeof(GreenCardDataTemplate), typeof(NotificationDataTemplate), typeof(NotificationDataTemplate),
            typeof(BannerDataTemplate) }, carosello.LogicalChildren.Select(x => x.GetType()));
        // The last banner carries an internal link rather than a URL, so its arrow navigates
        // instead of opening the browser.
        Assert.Equal("PelroraAttivazionePage", ((Banner)vm.TopCards.Last()).LinkInterno);
        var green = vm.TopCards.OfType<GreenCard>().Single();
        // A score of 70 lights the third leaf but not the fourth.
        Assert.Equal(70, green.PunteggioGreenCard);
        Assert.True(green.FogliaTreAccesa && !green.FogliaQuattroAccesa);

        var bollette = Vista<CardBollette>(pagina);
        Assert.Equal(3, bollette.Bollette.Count);
        Assert.True(bollette.BolletteDaPagare);

        var consumi = Vista<CardConsumi>(pagina);
        Assert.True(consumi.ChartEEVisibile);
        // Checks both the control's flag and the actual view with StyleId ChartEE, so a binding
        // that fails to reach the view is caught.
        Assert.True(Vista<View>(consumi, x => x.StyleId == "ChartEE").IsVisible);
        Assert.Equal(new[] { "F1", "F2", "F3" }, consumi.ListaConsumiPerChartEE.Select(x => x.Name));
        // Six monthly values for the F1 band; the cast lets Assert.Equal compare the two as int
        // sequences.
        Assert.Equal(new[] { 104, 91, 88, 99, 134, 125 }, (IEnumerable<int>)consumi.ListaConsumiPerChartEE[0].Values);

        Assert.Equal(StatoServizio.Attivo, Vista<CardServizi>(pagina).Servizio.StatoEmailAsEnum);
        Assert.Equal(new[] { "Caldaia Comfort 24", "Bici elettrica City" }, vm.ListaProdotti.Select(x => x.Nome));
        Assert.Equal("Caldaia a rate", Assert.Single(vm.ListaBannerBottom).Titolo);
        // By the time AvviaDashboard returns, every card's loading indicator must be off.
        Assert.False(vm.CaricamentoTopCardsVisibile || vm.CaricamentoBolletteVisibile || vm.CaricamentoConsumiVisibile || vm.CaricamentoServiziVisibile);

        // Una nuova bolletta sul server compare tirando giù la pagina.
        server.Store.Bills.Add(new Bill { BillId = "EE-2506", ContractId = "CTR-EE-001", PeriodFrom = new(2025, 6, 1), PeriodTo = new(2025, 6, 30), Movements = { new BillMovement { Amount = 70.5m } } });
        // Setting IsRefreshing on the RefreshView runs its refresh just as a pull-down would, and
        // WaitForIdleAsync lets the reload finish before the asserts.
        Vista<RefreshView>(pagina).IsRefreshing = true;
        await MainThread.WaitForIdleAsync();

        // The June 2025 bill lands at index 0, so the reloaded list puts the newest bill first.
        Assert.Equal(70.5m, Vista<CardBollette>(pagina).Bollette[0].Importo);
        // The view model must clear its own refreshing flag, otherwise the spinner would stay on.
        Assert.False(vm.IsRefreshing);
    }

    [Fact]
    public async Task Senza_consensi_privacy_la_dashboard_li_chiede_e_il_server_li_registra()
    {
        var (pagina, vm) = await AvviaDashboard("C001");
        // The privacy modal is raised by work the page starts without awaiting, so the test polls
        // with Attendi instead of asserting straight away.
        await Attendi(() => vm.ModalData.ShowModal);

        Assert.Equal("Privacy", vm.ModalData.TextTitleRow1);
        // The modal button accepts every consent in one step.
        await Tocca(Vista<FeedbackModal>(pagina).FindByName<Button>("modalButton"));

        // Assert.Single also guards against the acceptance being posted twice for C001.
        var consenso = Assert.Single(server.Store.SuppliesData.PrivacyConsents, x => x.CustomerCode == "C001");
        Assert.True(consenso.Marketing == true && consenso.ThirdPartyMarketing == true && consenso.Profiling == true);
        Assert.False(vm.ModalData.ShowModal);

        // Chi ha già risposto non lo rivede.
        (_, vm) = await AvviaDashboard("C001");
        Assert.False(vm.ModalData.ShowModal);
    }

    [Fact]
    public async Task Scegliere_un_altra_fornitura_la_rende_predefinita_e_la_dashboard_la_mostra()
    {
        var (pagina, vm) = await AvviaDashboard("C001");

        // The first Image with a tap recognizer on the dashboard is the one that opens the supply
        // list.
        await Tocca(Vista<Image>(pagina, x => x.GestureRecognizers.Count > 0));
        var elenco = Assert.IsType<ElencoForniturePage>(Shell.Current.CurrentPage);
        var voci = elenco.GetVisualTreeDescendants().OfType<FornitureDataTemplate>().ToList();
        Assert.Equal(3, voci.Count);
        // The first entry is the current default, CTR-EE-001.
        Assert.True(((Fornitura)voci[0].BindingContext).SelezionataComeDefault);

        // The tap target is the entry's first child; choosing CTR-GAS-001 also navigates back.
        await Tocca((View)voci[1].Children[0]);

        // Shell returns to the same dashboard instance rather than building a new one.
        Assert.Same(pagina, Shell.Current.CurrentPage);
        Assert.Equal("CTR-GAS-001", vm.FornituraSelezionataComeDefault.ContractId);
        Assert.Equal("CTR-GAS-001", await FornitureHelper.GetFornituraIDPerUtenteLoggato());
        // A gas default switches the consumption card to the gas chart and turns off the
        // electricity widget.
        Assert.True(Vista<CardConsumi>(pagina).ChartGASVisibile);
        Assert.False(vm.WidgetConsumiEEAttivo);
        Assert.Equal("Gas Casa", Vista<Label>(pagina, x => x.Text == "Gas Casa").Text);
        // The same "Esegui Autolettura" row now leads to the gas self-reading page.
        await Tocca(BottoneAccanto(pagina, "Esegui Autolettura"));
        Assert.IsType<AutoletturaGasPage>(Shell.Current.CurrentPage);

        // Al prossimo avvio la predefinita resta quella scelta.
        (_, vm) = await AvviaDashboard("C001", svuota: false);
        // Because svuota is false the session is not saved again, so this value can only come from
        // what the earlier selection persisted.
        Assert.Equal("CTR-GAS-001", vm.FornituraSelezionataComeDefault.ContractId);
    }

    [Fact]
    public async Task I_collegamenti_della_dashboard_aprono_le_pagine_della_fornitura()
    {
        var (pagina, vm) = await AvviaDashboard("C001");

        // Taps, checks the page type, then goes back with ".." and waits until idle, so the
        // dashboard is current again before the next tap.
        async Task ApreEChiude<TPagina>(View vista)
        {
            await Tocca(vista);
            Assert.IsType<TPagina>(Shell.Current.CurrentPage);
            await Shell.Current.GoToAsync("..");
            await MainThread.WaitForIdleAsync();
        }

        // The ImageButton inside the bills card opens the bill list.
        await ApreEChiude<BolletteElencoPage>(Vista<ImageButton>(Vista<CardBollette>(pagina)));
        await ApreEChiude<AutoletturaLucePage>(BottoneAccanto(pagina, "Esegui Autolettura"));
        await ApreEChiude<LettureConsumiElencoPage>(BottoneAccanto(pagina, "Letture e Consumi"));
        await ApreEChiude<GraficoConsumiEEPage>(BottoneAccanto(pagina, "Grafico Consumi"));
        await ApreEChiude<GreenDetailPage>(Vista<ImageButton>(Vista<GreenCardDataTemplate>(pagina)));
        // The first product is the boiler, which opens its own page type; it is handled outside
        // ApreEChiude so the product passed to it can be checked.
        await Tocca(Vista<ImageButton>(Vista<ProdottoDataTemplate>(pagina)));
        var prodotto = Assert.IsType<ProdottoCaldaiaPage>(Shell.Current.CurrentPage);
        Assert.Equal("Caldaia Comfort 24", ((ProdottoCaldaiaPageViewModel)prodotto.BindingContext).ProdottoDettaglio.Nome);
        await Shell.Current.GoToAsync("..");
        await MainThread.WaitForIdleAsync();
        // The last product template opens the generic product page.
        await ApreEChiude<ProdottoStandardPage>(Vista<ImageButton>(pagina.GetVisualTreeDescendants().OfType<ProdottoDataTemplate>().Last()));

        // Servizi modificabili: SMS non attivo si attiva, email attiva si modifica.
        var servizi = Vista<CardServizi>(pagina);
        // A service row is identified by its label and by having a tap recognizer. Inactive SMS
        // leads to activation, and active email leads to modification.
        await ApreEChiude<ServizioSmsAttivazionePage>(Vista<Border>(servizi, x => Contiene(x, "Notifiche SMS") && x.GestureRecognizers.Count > 0));
        await ApreEChiude<ServizioEmailModificaPage>(Vista<Border>(servizi, x => Contiene(x, "Bolletta via email") && x.GestureRecognizers.Count > 0));

        // The supply card's arrow opens the detail page for the current default supply.
        await Tocca(Vista<ImageButton>(Vista<CardFornitura>(pagina)));
        var dettaglio = Assert.IsType<FornituraPage>(Shell.Current.CurrentPage);
        Assert.Equal("CTR-EE-001", ((FornituraPageViewModel)dettaglio.BindingContext).Fornitura.ContractId);
        await Shell.Current.GoToAsync("..");
        await MainThread.WaitForIdleAsync();

        // A notification's arrow opens a modal in place instead of navigating.
        await Tocca(Vista<ImageButton>(Vista<NotificationDataTemplate>(pagina)));
        Assert.True(vm.GenericModalNotifica.ShowModal);
        Assert.Equal("È disponibile la bolletta di agosto 2025.", vm.GenericModalNotifica.TextMessage);

        // La freccia di un banner apre il suo indirizzo, o la sua pagina quando l'indirizzo manca (i trigger del modello).
        ImageButton Freccia(string titolo) =>
            Vista<ImageButton>(Vista<BannerDataTemplate>(pagina, x => ((Banner)x.BindingContext).Titolo == titolo));
        // Both of these banners have a URL, so each tap adds one entry to Browser.Opened, in tap
        // order.
        await Tocca(Freccia("Passa a Luce Sicura"));
        await Tocca(Freccia("Caldaia a rate"));
        Assert.Equal(new[] { "https://www.example.com/offerte/luce-sicura", "https://www.example.com/offerte/caldaie" }, Browser.Opened.Select(x => x.AbsoluteUri));
        // These two banners have no URL, so their arrows navigate to their internal page instead.
        await ApreEChiude<ServizioEmailAttivazionePage>(Freccia("Bolletta via email"));
        await ApreEChiude<PelroraAttivazionePage>(Freccia("Consuma meglio con Enercoach"));
    }

    [Fact]
    public async Task Con_servizi_non_modificabili_il_tocco_mostra_un_popup()
    {
        var (pagina, vm) = await AvviaDashboard("C001");
        // Switches the default straight through the view model to the second supply, CTR-GAS-001,
        // without going through the list page.
        await vm.CambiaFornituraDefault(((App)Application.Current).Forniture[1]);
        await MainThread.WaitForIdleAsync();

        // For that supply the services cannot be changed, because the bank service is still being
        // activated.
        Assert.False(vm.ServiziFornitura.ServiziModificabili);
        Assert.Equal(StatoServizio.InAttivazione, vm.ServiziFornitura.StatoBankAsEnum);
        // The same SMS row that navigates for CTR-EE-001 only raises a popup here.
        await Tocca(Vista<Border>(Vista<CardServizi>(pagina), x => Contiene(x, "Notifiche SMS") && x.GestureRecognizers.Count > 0));

        Assert.Same(pagina, Shell.Current.CurrentPage);
        Assert.True(vm.ModalDataPopup.ShowModal);
        Assert.Equal("Servizi non modificabili", vm.ModalDataPopup.TextTitle);
    }

    [Fact]
    public async Task Attivato_l_SMS_la_card_dei_servizi_lo_mostra_attivo()
    {
        var (pagina, _) = await AvviaDashboard("C001");
        var servizi = Vista<CardServizi>(pagina);
        Assert.Equal(StatoServizio.NonAttivo, servizi.Servizio.StatoSmsAsEnum);

        await Tocca(Vista<Border>(servizi, x => Contiene(x, "Notifiche SMS") && x.GestureRecognizers.Count > 0));
        var sms = Assert.IsType<ServizioSmsAttivazionePage>(Shell.Current.CurrentPage);
        // The phone Entry sits inside the control named cellulareEntry and is set on the main
        // thread, as a real keystroke would be.
        await MainThread.InvokeOnMainThreadAsync(() => Vista<Entry>(sms.FindByName<View>("cellulareEntry")).Text = "3331234567");
        // AttivaButton is a Border, so it is tapped through its gesture recognizer.
        await Tocca(sms.FindByName<Border>("AttivaButton"));

        Assert.Same(pagina, Shell.Current.CurrentPage);
        // The CardServizi instance found before navigating now reports SMS active, so the card
        // updates in place after activation.
        Assert.Equal(StatoServizio.Attivo, servizi.Servizio.StatoSmsAsEnum);
    }

    [Fact]
    public async Task I_widget_spenti_scompaiono_dalla_dashboard_solo_per_quell_utente()
    {
        // Un altro utente dello stesso telefono ha spento tutto.
        var altri = new[] { "Consumi", "Autolettura", "Fornitura", "Bollette", "Servizi", "Prodotti", "Banner" }
            .Select(x => new Widget { UserName = "giulia.bianchi@example.com", Tipologia = x, Attivo = false }).ToList();
        // The session is saved first and the widget list written afterwards, and the app is then
        // launched with svuota false so SalvaSessione does not run again after the list is stored.
        await AvvioApp.SalvaSessione(server, "C001");
        await LocalStorage.Set("KEY_SECSTORAGE_WIDGET", JsonConvert.SerializeObject(altri));
        var (pagina, vm) = await AvviaDashboard("C001", svuota: false);
        // Widgets switched off for another user have no effect on the logged-in user.
        Assert.True(vm.WidgetBolletteAttivo && vm.WidgetConsumiAttivo && vm.WidgetConsumiEEAttivo && vm.WidgetServiziAttivo);

        await Tocca(Vista<Label>(pagina, x => x.Text == "Gestisci widget"));
        var widgets = Assert.IsType<WidgetsPage>(Shell.Current.CurrentPage);
        Assert.True(widgets.FindByName<Switch>("switchConsumi").IsToggled);
        // The switches are flipped directly on the page, and the dashboard is checked only after
        // navigating back.
        widgets.FindByName<Switch>("switchConsumi").IsToggled = false;
        widgets.FindByName<Switch>("switchProdotti").IsToggled = false;
        await Shell.Current.GoToAsync("..");
        await MainThread.WaitForIdleAsync();

        Assert.False(vm.WidgetConsumiAttivo);
        Assert.False(vm.WidgetConsumiEEAttivo);
        // Turning Prodotti off empties the product list, while the bottom banner stays because
        // Banner was left on.
        Assert.Empty(vm.ListaProdotti);
        Assert.True(vm.WidgetBolletteAttivo);
        Assert.Single(vm.ListaBannerBottom);

        // The stored list keeps the other user's entries, all still off, and adds entries for the
        // logged-in user in which only Consumi and Prodotti are off.
        var salvati = JsonConvert.DeserializeObject<List<Widget>>(await LocalStorage.Get("KEY_SECSTORAGE_WIDGET"));
        Assert.All(salvati.Where(x => x.UserName == "giulia.bianchi@example.com"), x => Assert.False(x.Attivo));
        Assert.Equal(new[] { "Consumi", "Prodotti" }, salvati.Where(x => x.UserName == "mario.rossi@example.com" && !x.Attivo).Select(x => x.Tipologia));
    }

    [Fact]
    public async Task Il_dettaglio_della_fornitura_mostra_il_contratto_lo_storico_e_invia_i_documenti_di_una_richiesta()
    {
        var (pagina, _) = await AvviaDashboard("C001");
        await Tocca(Vista<ImageButton>(Vista<CardFornitura>(pagina)));
        var dettaglio = Assert.IsType<FornituraPage>(Shell.Current.CurrentPage);
        // The detail page's own view model, not the dashboard's, holds the supply and its request
        // history.
        var vm = (FornituraPageViewModel)dettaglio.BindingContext;

        Assert.Equal("LUCE-FIX-24", vm.Fornitura.CodiceOfferta);
        // The activation date is exposed as dd/MM/yyyy text.
        Assert.Equal("01/03/2022", vm.Fornitura.DataAttiviazione);
        // An active supply offers requests.
        Assert.True(vm.RichiesteDisponibili);
        var richieste = dettaglio.GetVisualTreeDescendants().OfType<StoricoRichiestaDataTemplate>().ToList();
        // The history holds two requests, and the Voltura request comes first.
        Assert.Equal(new[] { "Voltura", "Variazione potenza" }, richieste.Select(x => ((RichiestaFornitura)x.BindingContext).Tipo));

        var voltura = richieste[0];
        var richiesta = (RichiestaFornitura)voltura.BindingContext;
        // "Scarica" opens the request's form URL in the browser.
        await Tocca(Vista<Label>(voltura, x => x.Text == "Scarica"));
        Assert.Equal("https://www.example.com/moduli/voltura.pdf", Assert.Single(Browser.Opened).AbsoluteUri);

        // Un formato non ammesso è rifiutato; poi documento e modulo si allegano, si tolgono, si riallegano e si inviano.
        FilePicker.Answer = new FileResult(FileDiProva("documento.txt"));
        // A .txt file is refused, and the error is stored on the request itself.
        await Tocca(Vista<Button>(voltura, x => x.Text == "Documento di identità"));
        Assert.NotNull(richiesta.ErroreCaricamentoDocumentoIdentita);
        // With the answer now a PDF, the next pick succeeds.
        FilePicker.Answer = new FileResult(FileDiProva("documento.pdf"));
        await Tocca(Vista<Button>(voltura, x => x.Text == "Documento di identità"));
        await Tocca(Vista<Button>(voltura, x => x.Text == "Elimina documento di identità"));
        // Removing the document leaves the request unsendable.
        Assert.False(richiesta.PossoInviare);
        // FilePicker.Answer is still the PDF, so this tap attaches the same file again.
        await Tocca(Vista<Button>(voltura, x => x.Text == "Documento di identità"));
        FilePicker.Answer = new FileResult(FileDiProva("modulo.jpg"));
        await Tocca(Vista<Button>(voltura, x => x.Text == "Modulo firmato"));
        // A valid attachment clears the earlier format error.
        Assert.Null(richiesta.ErroreCaricamentoDocumentoIdentita);

        // Un modulo tolto dal telefono prima dell'invio dà un errore e lascia riprovare.
        File.Delete(FileDiProva("modulo.jpg"));
        // The form file was deleted, so sending fails; IsBusy must be reset so the user can try
        // again.
        await Tocca(Vista<Border>(voltura, x => Contiene(x, "Invia")));
        Assert.False(vm.IsBusy);
        // FileDiProva rewrites the file with the same content, which restores it.
        FileDiProva("modulo.jpg");
        await Tocca(Vista<Border>(voltura, x => Contiene(x, "Invia")));

        var salvata = server.Store.SuppliesData.Requests.Single(x => x.RequestId == "RIC-101");
        Assert.False(salvata.DocumentsRequired);
        // FileDiProva writes fixed content, so calling it again yields the same bytes that were
        // sent, stored as base64.
        Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(FileDiProva("documento.pdf"))), salvata.IdentityDocument);
        Assert.Equal(".jpg", salvata.SignedFormExtension);
        // Once the documents are sent, the request's state changes locally and further uploads are
        // blocked.
        Assert.Equal("Documenti ricevuti", vm.StoricoRichieste[0].Stato);
        Assert.False(vm.StoricoRichieste[0].ConsenteCaricamento);

        // On an active supply, "Disattiva" starts the deactivation flow.
        await Tocca(Vista<Label>(dettaglio, x => x.Text == "Disattiva"));
        Assert.IsType<DisattivazioneUtenzaStep1Page>(Shell.Current.CurrentPage);
    }

    [Fact]
    public async Task Una_fornitura_cessata_non_si_disattiva_e_lo_dice_un_popup()
    {
        await AvviaDashboard("C001");
        var cessata = ((App)Application.Current).Forniture.Single(x => x.ContractId == "CTR-GAS-003");
        // Navigates straight to the detail page with the ceased supply under the "Fornitura" query
        // key, the same key the dashboard uses.
        await Shell.Current.GoToAsync("FornituraPage", new Dictionary<string, object> { { "Fornitura", cessata } });
        await MainThread.WaitForIdleAsync();
        var dettaglio = (FornituraPage)Shell.Current.CurrentPage;
        var vm = (FornituraPageViewModel)dettaglio.BindingContext;
        // A ceased supply offers no requests.
        Assert.False(vm.RichiesteDisponibili);

        await Tocca(Vista<Label>(dettaglio, x => x.Text == "Disattiva"));

        // Deactivation is refused in place with a popup, and no navigation happens.
        Assert.Same(dettaglio, Shell.Current.CurrentPage);
        Assert.True(vm.ModalDataPopup.ShowModal);
    }

    [Fact]
    public async Task Senza_forniture_un_POD_valido_collega_la_fornitura_e_mostra_la_dashboard_con_forniture()
    {
        await AvvioApp.SalvaSessione(server, "C002");
        await LocalStorage.Set("KEY_SECSTORAGE_URL_OFFERTE_SITO", "https://www.example.com/offerte");
        // C002 has no supplies, so launch lands on the no-supplies dashboard.
        await AvvioApp.Avvia();
        var pagina = Assert.IsType<DashboardNoForniturePage>(Shell.Current.CurrentPage);

        await Tocca(Vista<Label>(pagina, x => x.Text == "Vedi tutte"));
        await Tocca(Vista<Border>(Vista<FrameOfferta>(pagina)));
        // "Vedi tutte" opens the offers URL stored locally, and the offer frame opens its own
        // link, in that order.
        Assert.Equal(new[] { "https://www.example.com/offerte", "https://www.example.com/offerte/luce-sicura" }, Browser.Opened.Select(x => x.AbsoluteUri));

        var riquadro = Vista<FramePODPDR>(pagina);
        riquadro.FindByName<Entry>("entryPODPDR").Text = "IT001E87654321";
        // A known 14-character POD links that supply to C002 on the server. It also stores the
        // flag as the string "True" and switches Shell to the supplies dashboard, with the new
        // supply as default and its tab visible.
        await Tocca(riquadro.FindByName<Button>("buttonVediForniture"));

        Assert.Equal("C002", server.Store.Supplies.Single(x => x.ContractId == "CTR-EE-002").CustomerCode);
        Assert.Equal("True", await LocalStorage.Get("KEY_SECSTORAGE_FORNITURE_PRESENTI"));
        var dashboard = Assert.IsType<DashboardForniturePage>(Shell.Current.CurrentPage);
        Assert.Equal("CTR-EE-002", ((DashboardForniturePageViewModel)dashboard.BindingContext).FornituraSelezionataComeDefault.ContractId);
        Assert.True(((AppShell)Shell.Current).FindByName<Tab>("TabDashboardForniture").IsVisible);
    }

    [Fact]
    public async Task Un_POD_PDR_sconosciuto_mostra_l_errore_e_non_collega_nulla()
    {
        await AvvioApp.SalvaSessione(server, "C002");
        await AvvioApp.Avvia();
        var pagina = (DashboardNoForniturePage)Shell.Current.CurrentPage;
        var vm = (DashboardNoForniturePageViewModel)pagina.BindingContext;
        var riquadro = Vista<FramePODPDR>(pagina);
        var entry = riquadro.FindByName<Entry>("entryPODPDR");
        var bottone = riquadro.FindByName<Button>("buttonVediForniture");

        // A 10-character code fails validation and disables the button, while the 14-character
        // codes in these tests pass.
        entry.Text = "IT001E1234";
        Assert.False(vm.IsPODPDRValid);
        Assert.False(bottone.IsEnabled);

        // This code is well formed but matches no supply on the server.
        entry.Text = "IT001E99999999";
        await Tocca(bottone);

        Assert.True(vm.ModalData.ShowModal);
        Assert.Equal("Il POD/PDR inserito non corrisponde a nessuna fornitura.", vm.ModalData.TextMessageFormatted.Spans[0].Text);
        Assert.Same(pagina, Shell.Current.CurrentPage);
        // A failed lookup links nothing on the server and leaves the local flag at "False".
        Assert.DoesNotContain(server.Store.Supplies, x => x.CustomerCode == "C002");
        Assert.Equal("False", await LocalStorage.Get("KEY_SECSTORAGE_FORNITURE_PRESENTI"));
    }

    [Fact]
    public async Task L_elenco_forniture_filtra_per_commodity_stato_e_testo()
    {
        var (pagina, _) = await AvviaDashboard("C001");
        await Tocca(Vista<Image>(pagina, x => x.GestureRecognizers.Count > 0));
        var elenco = (ElencoForniturePage)Shell.Current.CurrentPage;
        var vm = (ElencoForniturePageViewModel)elenco.BindingContext;
        // Lists the contract ids the list currently shows, in order.
        IEnumerable<string> Mostrate() => vm.Forniture.Select(x => x.ContractId);
        // The same chip text can appear in the filter panel and in the bar of chosen filters;
        // nellaBarra picks the bar copy, whose parent's items source is FiltriSelezionati.
        ChipDataTemplate Chip(string testo, bool nellaBarra = false) => elenco.GetVisualTreeDescendants().OfType<ChipDataTemplate>()
            .First(x => ((ChipOption)x.BindingContext).Text == testo && (BindableLayout.GetItemsSource(x.Parent) == vm.FiltriSelezionati) == nellaBarra);

        // The search icon is told apart from other Images by its image file.
        await Tocca(Vista<Image>(elenco, x => x.Source is FileImageSource { File: "image_button_ricerca" }));
        Assert.True(vm.PannelloRicercaAperto);
        await Tocca((View)Chip("Gas").Children[0]);
        // Applying the filter closes the panel and keeps only the two gas supplies.
        await Tocca(Vista<Button>(elenco, x => x.Text == "Filtra fornitura"));
        Assert.False(vm.PannelloRicercaAperto);
        Assert.Equal(new[] { "CTR-GAS-001", "CTR-GAS-003" }, Mostrate());

        await Tocca(Vista<Image>(elenco, x => x.Source is FileImageSource { File: "image_button_ricerca" }));
        // Attiva combines with Gas, so the ceased CTR-GAS-003 drops out.
        await Tocca((View)Chip("Attiva").Children[0]);
        await Tocca(Vista<Button>(elenco, x => x.Text == "Filtra fornitura"));
        Assert.Equal(new[] { "CTR-GAS-001" }, Mostrate());

        // Il chip tolto dalla barra dei filtri scelti smette di filtrare.
        await Tocca((View)Chip("Gas", nellaBarra: true).Children[0]);
        Assert.Equal(new[] { "Attiva" }, vm.FiltriSelezionati.Select(x => x.Text));
        // With only Attiva left, both active supplies show, whatever their commodity.
        Assert.Equal(new[] { "CTR-EE-001", "CTR-GAS-001" }, Mostrate());

        // The text filter applies on top of the Attiva chip, and "milano" keeps both active
        // supplies.
        elenco.FindByName<Entry>("entryRicerca").Text = "milano";
        Assert.Equal(new[] { "CTR-EE-001", "CTR-GAS-001" }, Mostrate());
        elenco.FindByName<Entry>("entryRicerca").Text = "00881234";
        // This digit string narrows the list to one supply.
        Assert.Equal(new[] { "CTR-GAS-001" }, Mostrate());
        // Removing Attiva lets the ceased supply through, so "torino" finds CTR-GAS-003.
        await Tocca((View)Chip("Attiva", nellaBarra: true).Children[0]);
        elenco.FindByName<Entry>("entryRicerca").Text = "torino";
        Assert.Equal(new[] { "CTR-GAS-003" }, Mostrate());
        // The clear icon empties the search text, and all three supplies show again.
        await Tocca(Vista<Image>(elenco, x => x.Source is FileImageSource { File: "image_svuota_ricerca" }));
        Assert.Equal(3, vm.Forniture.Count);
    }

    /// <summary>
    /// Saves a fresh session for the customer when svuota is true, then always relaunches the app.
    /// The test fails unless the supplies dashboard becomes the current page, and the helper
    /// returns that page with its view model.
    /// </summary>
    private async Task<(DashboardForniturePage Pagina, DashboardForniturePageViewModel ViewModel)> AvviaDashboard(string cliente, bool svuota = true)
    {
        if (svuota)
            await AvvioApp.SalvaSessione(server, cliente);
        await AvvioApp.Avvia();
        var pagina = Assert.IsType<DashboardForniturePage>(Shell.Current.CurrentPage);
        return (pagina, (DashboardForniturePageViewModel)pagina.BindingContext);
    }

    /// <summary>
    /// Returns the first descendant of type T that meets the condition, or of any kind when the
    /// condition is null; First throws when nothing matches, which fails the test.
    /// </summary>
    private static T Vista<T>(IVisualTreeElement radice, Func<T, bool> condizione = null) where T : class =>
        radice.GetVisualTreeDescendants().OfType<T>().First(x => condizione?.Invoke(x) ?? true);

    /// <summary>
    /// Il pulsante nella riga dell'etichetta con quel testo.
    /// </summary>
    private static ImageButton BottoneAccanto(IVisualTreeElement radice, string testo) =>
        Vista<ImageButton>((IVisualTreeElement)Vista<Label>(radice, x => x.Text == testo).Parent);

    /// <summary>
    /// True when any Label below radice has exactly this text; it is used to pick a service row's
    /// Border.
    /// </summary>
    private static bool Contiene(IVisualTreeElement radice, string testo) =>
        radice.GetVisualTreeDescendants().OfType<Label>().Any(x => x.Text == testo);

    /// <summary>
    /// Il tocco dell'utente su un pulsante o su una vista con un riconoscitore di tocco.
    /// </summary>
    private static async Task Tocca(View vista)
    {
        // Buttons and ImageButtons raise their click, while any other view fires its first
        // TapGestureRecognizer, which throws if the view has none.
        switch (vista)
        {
            case Button bottone:
                bottone.SendClicked();
                break;
            case ImageButton bottone:
                bottone.SendClicked();
                break;
            default:
                vista.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(vista);
                break;
        }
        // Waits for the main thread so async handlers and navigation have settled before the
        // caller asserts.
        await MainThread.WaitForIdleAsync();
    }

    /// <summary>
    /// Aspetta ciò che una pagina avvia senza attenderlo (fino a cinque secondi).
    /// </summary>
    private static async Task Attendi(Func<bool> condizione)
    {
        // Checks the condition before each 100 ms wait, for at most 50 rounds, which is about five
        // seconds.
        for (var i = 0; i < 50 && !condizione(); i++)
        {
            await Task.Delay(100);
            await MainThread.WaitForIdleAsync();
        }
        // Evaluated once more, so a condition that turns true in the last round still passes.
        Assert.True(condizione());
    }

    /// <summary>
    /// Un file del telefono, nella cartella dei dati di questa esecuzione dei test.
    /// </summary>
    private static string FileDiProva(string nome)
    {
        // Files go under the XDG_DATA_HOME folder.
        var percorso = Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), nome);
        // Content is fixed per name, so each call recreates the same file, and tests rely on that
        // to restore a deleted file and to compute expected bytes.
        File.WriteAllText(percorso, $"contenuto di {nome}");
        return percorso;
    }
}
