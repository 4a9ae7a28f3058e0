/*
 * Each test starts the app against its own reserved-area server and drives the Support section
 * through the UI. xUnit runs InitializeAsync before each test and DisposeAsync after it.
 * ApriSupporto saves a customer session and the reserved-area URL, launches the app and opens the
 * Supporto tab. The tests find controls by type and text in the visual tree, raise their click or
 * tap events, and use Attendi to wait until each page's view model is no longer busy. Assertions
 * compare view models and visible labels with server.Store, and read Browser.Opened and
 * Launcher.Opened to see which links and files were opened.
 */
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.DataTemplates;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Renderers;
using APP_LORLEVEX_3.ViewModels;
using APP_LORLEVEX_3.Views;
using Microsoft.Maui;
using ReservedAreaApi;

namespace APP_LORLEVEX_3.Tests;

/// <summary>
/// Supporto: servizio clienti, FAQ e ticket, dall'avvio dell'app contro il server dell'area riservata.
/// </summary>
public class SupportoTests : IAsyncLifetime
{
    /// <summary>
    /// ApriSupporto stores this value under the reserved-area key, and the first test expects it as
    /// the last Uri opened in the browser.
    /// </summary>
    private const string UrlAreaRiservata = "https://area-riservata.example.com/";

    /// <summary>
    /// Holds the seed data that supplies the expected values, and the store where the app's new
    /// tickets can be checked.
    /// </summary>
    private ReservedAreaServer server;

    /// <summary>
    /// xUnit creates a new class instance for each test, so every test gets a fresh server and its
    /// unchanged seed data.
    /// </summary>
    public async Task InitializeAsync() => server = await AvvioApp.AvviaServer();

    public async Task DisposeAsync() => await server.DisposeAsync();

    [Fact]
    public async Task Supporto_mostra_orari_numeri_e_prime_FAQ_apre_il_link_e_porta_alle_altre_pagine()
    {
        var supporto = await ApriSupporto("C001");
        var vm = (SupportoPageViewModel)supporto.BindingContext;

        // There is one entry per weekday; Monday and Sunday are sampled, and Sunday must read as
        // closed.
        Assert.Equal(7, vm.OrariServizioClienti.Count);
        Assert.Equal("08:30 - 18:00", vm.OrariServizioClienti.Single(o => o.Giorno == "Lunedì").Orario);
        Assert.Equal("Chiuso", vm.OrariServizioClienti.Single(o => o.Giorno == "Domenica").Orario);
        // Assert.Equal on sequences also compares order, so the numbers must come in the server's
        // order.
        Assert.Equal(server.Store.Support.CustomerCarePhoneNumbers.Select(n => n.PhoneNumber), vm.NumeriServizioClienti.Select(n => n.Numero));
        // Only FAQs visible in the app count, truncated to NumeroFAQMostrate; when fewer exist,
        // all of them are expected.
        var primeFaq = server.Store.Support.Faqs.Where(f => f.VisibleInApp).Take(SupportoPageViewModel.NumeroFAQMostrate).Select(f => f.Title);
        Assert.Equal(primeFaq, vm.ListaFAQ.Select(f => f.Titolo));
        // The rendered templates are checked as well as the view model, so a binding that fails on
        // screen also fails the test.
        Assert.Equal(primeFaq, Viste<FAQDataTemplate>(supporto).Select(t => ((FAQ)t.BindingContext).Titolo));

        // The link is a Label with a tap gesture, not a button, so Tocca and its busy-wait do not
        // apply; only the main-thread queue is drained before reading the browser log.
        var link = Vista<Label>(supporto, l => l.Text == "Vai all'area riservata");
        ((TapGestureRecognizer)link.GestureRecognizers[0]).SendTapped(link);
        await MainThread.WaitForIdleAsync();
        Assert.Equal(new Uri(UrlAreaRiservata), Browser.Opened.Last());

        // Pairs each button's text with the page type it must push.
        var destinazioni = new (string Pulsante, Type Pagina)[]
        {
            ("Contatta il servizio clienti", typeof(ServizioClientiPage)),
            ("Chatta con noi", typeof(ChatBotPage)),
            ("Tutte le domande frequenti", typeof(FAQElencoPage)),
            ("I tuoi ticket", typeof(TicketElencoPage)),
            ("Apri un ticket", typeof(TicketCreazionePage))
        };
        foreach (var (pulsante, pagina) in destinazioni)
        {
            await Tocca(Pulsante(supporto, pulsante));
            Assert.IsType(pagina, Shell.Current.CurrentPage);

            // ".." pops back one level, and waiting on the new current page lets any reload finish
            // before the check.
            await Shell.Current.GoToAsync("..");
            await Attendi(Shell.Current.CurrentPage);
            // Assert.Same requires the original SupportoPage instance to come back, not a newly
            // built page.
            Assert.Same(supporto, Shell.Current.CurrentPage);
        }
    }

    [Fact]
    public async Task Elenco_FAQ_mostra_tutte_quelle_dell_app_apre_il_link_e_il_documento()
    {
        var supporto = await ApriSupporto("C001");
        await Tocca(Pulsante(supporto, "Tutte le domande frequenti"));
        var pagina = Assert.IsType<FAQElencoPage>(Shell.Current.CurrentPage);
        var vm = (FAQElencoPageViewModel)pagina.BindingContext;

        // The full list is expected here, with no NumeroFAQMostrate cut.
        var faqApp = server.Store.Support.Faqs.Where(f => f.VisibleInApp).ToList();
        Assert.True(vm.DatiFAQDisponibili);
        Assert.Equal(faqApp.Select(f => f.Title), vm.ListaFAQ.Select(f => f.Titolo));
        // IsLastElement must be set on the final item of the list.
        Assert.True(vm.ListaFAQ.Last().IsLastElement);

        // First throws when the seed has no app-visible FAQ with a Link, so the test depends on
        // that seed data.
        var conLink = faqApp.First(f => f.Link is not null);
        await ToccaLinkFAQ(pagina, conLink.Title);
        Assert.Equal(new Uri(conLink.Link), Browser.Opened.Last());

        var conDocumento = faqApp.First(f => f.Document is not null);
        await ToccaLinkFAQ(pagina, conDocumento.Title);
        // The document is opened through the launcher as a file. Its name is always
        // DocumentoFaq.pdf, and its bytes are the FAQ's base64 Document decoded.
        var aperto = Launcher.Opened.Last();
        Assert.Equal("DocumentoFaq.pdf", Path.GetFileName(aperto));
        Assert.Equal(Convert.FromBase64String(conDocumento.Document), File.ReadAllBytes(aperto));
    }

    [Fact]
    public async Task Elenco_ticket_mostra_quelli_del_cliente_e_il_tocco_apre_il_ticket()
    {
        var supporto = await ApriSupporto("C001");
        await Tocca(Pulsante(supporto, "I tuoi ticket"));
        var pagina = Assert.IsType<TicketElencoPage>(Shell.Current.CurrentPage);
        var vm = (TicketElencoPageViewModel)pagina.BindingContext;

        // Only C001's tickets are expected, newest Date first.
        var attesi = server.Store.Support.Tickets.Where(t => t.CustomerCode == "C001").OrderByDescending(t => t.Date).Select(t => t.Code);
        Assert.True(vm.DatiDisponibili);
        Assert.Equal(attesi, vm.ListaTicket.Select(t => t.Codice));
        // When the list has data, the empty-list label must be hidden.
        Assert.False(Vista<Label>(pagina, l => l.Text == "Nessun ticket presente").IsVisible);

        // TCK-0002 has to be one of C001's seeded tickets, or Single in ToccaTicket throws.
        await ToccaTicket(pagina, "TCK-0002");

        var dettaglio = Assert.IsType<TicketPage>(Shell.Current.CurrentPage);
        Assert.Equal("TCK-0002", ((TicketPageViewModel)dettaglio.BindingContext).Ticket.Codice);
    }

    [Fact]
    public async Task Dettaglio_ticket_mostra_fornitura_data_stato_tipo_argomento_messaggio_e_scarica_il_documento()
    {
        var supporto = await ApriSupporto("C001");
        await Tocca(Pulsante(supporto, "I tuoi ticket"));
        await ToccaTicket(Shell.Current.CurrentPage, "TCK-0001");
        var pagina = Assert.IsType<TicketPage>(Shell.Current.CurrentPage);
        var ticket = ((TicketPageViewModel)pagina.BindingContext).Ticket;

        var salvato = server.Store.Support.Tickets.Single(t => t.Code == "TCK-0001");
        // The supply is matched through the ticket's ContractId, and Single throws unless exactly
        // one matches.
        var fornitura = server.Store.Supplies.Single(s => s.ContractId == salvato.ContractId);
        // This ticket's supply is electricity, so the label reads POD; the gas supply in the
        // creation test reads PDR instead.
        Assert.Equal(TipoFornitura.EE, ticket.TipoFornituraAsEnum);
        Assert.Equal("POD", ticket.PODPDRString);
        Assert.Equal(fornitura.PodPdr, ticket.PODPDRID);
        Assert.Equal(salvato.Date, ticket.DataRichiesta);
        Assert.Equal(StatoTicket.Concluso, ticket.StatoTicketAsEnum);
        // The Concluso state is shown on the page with the text Evaso.
        Assert.NotNull(Vista<Label>(pagina, l => l.Text == "Evaso"));
        Assert.Equal("Reclamo", ticket.TipoTicketAsDescription);
        Assert.Equal("Bollette e pagamenti", ticket.Argomento);
        Assert.NotNull(Vista<Label>(pagina, l => l.Text == salvato.Message));
        Assert.NotNull(Vista<Label>(pagina, l => l.Text == ticket.NomeFornitura));

        await Tocca(Pulsante(pagina, "Scarica documenti"));

        var aperto = Launcher.Opened.Last();
        // The downloaded file keeps the ticket's stored FileName, and its bytes must equal the
        // decoded FileContent.
        Assert.Equal(salvato.FileName, Path.GetFileName(aperto));
        Assert.Equal(Convert.FromBase64String(salvato.FileContent), File.ReadAllBytes(aperto));
    }

    [Fact]
    public async Task Nuovo_ticket_con_allegato_viene_salvato_mostra_l_esito_e_compare_nell_elenco()
    {
        var supporto = await ApriSupporto("C001");
        var pagina = await ApriCreazioneTicket(supporto);
        var vm = (TicketCreazionePageViewModel)pagina.BindingContext;

        // The pickers mirror the server lists in order: the customer's supplies, the request types
        // and the topics.
        Assert.Equal(server.Store.Supplies.Where(s => s.CustomerCode == "C001").Select(s => s.ContractId), vm.FornitureDisponibili.Select(f => f.ContractId));
        Assert.Equal(server.Store.Support.RequestTypes.Select(t => t.Text), vm.TipiRichiesta.Select(t => t.Text));
        Assert.Equal(server.Store.Support.Topics.Select(t => t.Text), vm.Argomenti.Select(t => t.Text));

        Scegli(pagina, vm.FornitureDisponibili, f => f.ContractId == "CTR-GAS-001");
        Scegli(pagina, vm.TipiRichiesta, t => t.Text == "Reclamo");
        Scegli(pagina, vm.Argomenti, t => t.Text == "Letture e consumi");
        Vista<Editor>(pagina).Text = "La lettura stimata di marzo è troppo alta.";
        // Picking the gas contract switches the supply label to PDR.
        Assert.Equal("PDR", vm.Ticket.PODPDRString);

        // A unique temporary name keeps runs apart. The bytes are only content, compared after
        // sending.
        var documento = Path.Combine(Path.GetTempPath(), $"lettura-{Guid.NewGuid():N}.jpg");
        await File.WriteAllBytesAsync(documento, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
        try
        {
            FilePicker.Answer = new FileResult(documento) { FileName = "lettura.jpg" };
            // Attach, delete and attach again prove that deleting clears the attachment and that a
            // second attach still works.
            await Tocca(Pulsante(pagina, "Allega documento"));
            Assert.True(vm.PossoEliminareDocumento);
            await Tocca(Pulsante(pagina, "Elimina documento"));
            Assert.False(vm.PossoEliminareDocumento);
            await Tocca(Pulsante(pagina, "Allega documento"));
        }
        finally
        {
            // FilePicker.Answer is static, so it is cleared in finally, together with the
            // temporary file, even when an assertion fails.
            FilePicker.Answer = null;
            File.Delete(documento);
        }
        Assert.True(vm.PossoInviareTicket);

        await ToccaInvia(pagina);

        var nuovo = server.Store.Support.Tickets.Single(t => t.Message == "La lettura stimata di marzo è troppo alta.");
        // The chosen texts are stored as their codes (Reclamo as RECL, Letture e consumi as LETT),
        // and the file name comes from FileResult.FileName rather than the temporary path.
        Assert.Equal(("C001", "CTR-GAS-001", "RECL", "LETT", "lettura.jpg"), (nuovo.CustomerCode, nuovo.ContractId, nuovo.RequestType, nuovo.RequestTopic, nuovo.FileName));
        Assert.Equal(new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 }, Convert.FromBase64String(nuovo.FileContent));
        Assert.True(vm.ModalData.ShowModal);
        Assert.Equal(FeedbackModalType.Success, vm.ModalData.Type);

        var modale = Vista<FeedbackModal>(pagina);
        // The modal's close control is an Image found by its x:Name, closeImage.
        var chiudi = modale.FindByName<Image>("closeImage");
        ((TapGestureRecognizer)chiudi.GestureRecognizers[0]).SendTapped(chiudi);
        await Attendi(Shell.Current.CurrentPage);
        // Closing the success modal leaves the creation page and returns to the same Supporto
        // page.
        Assert.Same(supporto, Shell.Current.CurrentPage);

        await Tocca(Pulsante(supporto, "I tuoi ticket"));
        var elenco = (TicketElencoPageViewModel)Shell.Current.CurrentPage.BindingContext;
        // The new ticket is the newest, so it comes first in the list, in the InGestione state.
        Assert.Equal(nuovo.Code, elenco.ListaTicket.First().Codice);
        Assert.Equal(StatoTicket.InGestione, elenco.ListaTicket.First().StatoTicketAsEnum);
    }

    [Fact]
    public async Task Senza_ticket_l_elenco_dice_nessun_ticket_presente()
    {
        // The seed has no tickets for C002, so the list starts empty.
        var supporto = await ApriSupporto("C002");
        await Tocca(Pulsante(supporto, "I tuoi ticket"));
        var pagina = Assert.IsType<TicketElencoPage>(Shell.Current.CurrentPage);
        var vm = (TicketElencoPageViewModel)pagina.BindingContext;

        Assert.False(vm.DatiDisponibili);
        Assert.Empty(vm.ListaTicket);
        Assert.True(Vista<Label>(pagina, l => l.Text == "Nessun ticket presente").IsVisible);
    }

    [Fact]
    public async Task Messaggio_oltre_500_caratteri_non_si_invia()
    {
        var pagina = await ApriCreazioneTicket(await ApriSupporto("C001"));
        var vm = (TicketCreazionePageViewModel)pagina.BindingContext;
        Scegli(pagina, vm.FornitureDisponibili, f => true);
        Scegli(pagina, vm.TipiRichiesta, t => true);
        Scegli(pagina, vm.Argomenti, t => true);
        var messaggio = Vista<Editor>(pagina);

        // One character over the limit is enough to disable sending.
        messaggio.Text = new string('a', TicketCreazionePageViewModel.LunghezzaMassimaMessaggio + 1);
        Assert.False(vm.PossoInviareTicket);
        await ToccaInvia(pagina);
        // The seed holds two tickets, so a count of two means nothing was stored.
        Assert.Equal(2, server.Store.Support.Tickets.Count);
        Assert.False(vm.ModalData.ShowModal);

        // Exactly the limit is allowed again, so the bound is inclusive.
        messaggio.Text = new string('a', TicketCreazionePageViewModel.LunghezzaMassimaMessaggio);
        Assert.True(vm.PossoInviareTicket);
    }

    [Fact]
    public async Task File_di_un_tipo_non_ammesso_non_viene_allegato()
    {
        var pagina = await ApriCreazioneTicket(await ApriSupporto("C001"));
        var vm = (TicketCreazionePageViewModel)pagina.BindingContext;
        var file = Path.Combine(Path.GetTempPath(), $"programma-{Guid.NewGuid():N}.exe");
        await File.WriteAllBytesAsync(file, new byte[] { 0x4D, 0x5A });

        try
        {
            FilePicker.Answer = new FileResult(file) { FileName = "programma.exe" };
            await Tocca(Pulsante(pagina, "Allega documento"));
        }
        finally
        {
            FilePicker.Answer = null;
            File.Delete(file);
        }

        // The type error is set on the view model and also shown on the page.
        Assert.Equal(TicketCreazionePageViewModel.ErroreTipoDocumento, vm.ErroreCaricamentoDocumento);
        Assert.True(Vista<Label>(pagina, l => l.Text == TicketCreazionePageViewModel.ErroreTipoDocumento).IsVisible);
        // PossoEliminareDocumento stays false, which shows no file was attached.
        Assert.False(vm.PossoEliminareDocumento);
    }

    [Fact]
    public async Task Senza_argomento_il_ticket_non_si_invia()
    {
        var pagina = await ApriCreazioneTicket(await ApriSupporto("C001"));
        var vm = (TicketCreazionePageViewModel)pagina.BindingContext;
        Scegli(pagina, vm.FornitureDisponibili, f => true);
        Scegli(pagina, vm.TipiRichiesta, t => true);
        Vista<Editor>(pagina).Text = "Vorrei informazioni sul contratto.";

        Assert.False(vm.PossoInviareTicket);
        await ToccaInvia(pagina);

        // The store is still at its two seeded tickets, and no feedback modal opened.
        Assert.Equal(2, server.Store.Support.Tickets.Count);
        Assert.False(vm.ModalData.ShowModal);
    }

    /// <summary>
    /// Avvia l'app con la sessione salvata del cliente e tocca la scheda Supporto.
    /// </summary>
    private async Task<SupportoPage> ApriSupporto(string codiceCliente)
    {
        // The session and URL are written before Avvia, so they are in place when the app starts.
        await AvvioApp.SalvaSessione(server, codiceCliente);
        await LocalStorage.Set("KEY_SECSTORAGE_URL_AREA_RISERVATA", UrlAreaRiservata);
        await AvvioApp.Avvia();

        // The "//" prefix routes to the Supporto tab as an absolute route.
        await Shell.Current.GoToAsync("//SupportoPage");
        var pagina = Assert.IsType<SupportoPage>(Shell.Current.CurrentPage);
        await Attendi(pagina);
        return pagina;
    }

    private static async Task<TicketCreazionePage> ApriCreazioneTicket(SupportoPage supporto)
    {
        await Tocca(Pulsante(supporto, "Apri un ticket"));
        return Assert.IsType<TicketCreazionePage>(Shell.Current.CurrentPage);
    }

    /// <summary>
    /// Aspetta che la pagina abbia finito il lavoro che ha avviato (navigazione, chiamate al server).
    /// </summary>
    private static async Task Attendi(Page pagina)
    {
        // The cast requires every page it waits on to have a BaseViewModel as BindingContext.
        var vm = (BaseViewModel)pagina.BindingContext;
        // The loop polls every 10 ms, draining the main thread each time. It returns as soon as
        // IsBusy is false and fails after 30 seconds.
        var limite = DateTime.UtcNow.AddSeconds(30);
        while (true)
        {
            await MainThread.WaitForIdleAsync();
            if (!vm.IsBusy)
                return;
            Assert.True(DateTime.UtcNow < limite, "La pagina è ancora occupata.");
            await Task.Delay(10);
        }
    }

    private static async Task Tocca(Button pulsante)
    {
        // The page is read before the click because navigation changes CurrentPage. It waits on
        // the clicked page first, then on whatever page is current afterwards; that is the same
        // page when no navigation happened.
        var pagina = Shell.Current.CurrentPage;
        pulsante.SendClicked();
        await Attendi(pagina);
        await Attendi(Shell.Current.CurrentPage);
    }

    private static async Task ToccaInvia(Page pagina)
    {
        // Invia is a Border whose content is a Label with that text, not a Button, so it is
        // triggered through its first gesture recognizer.
        var invia = Vista<Border>(pagina, b => b.Content is Label { Text: "Invia" });
        ((TapGestureRecognizer)invia.GestureRecognizers[0]).SendTapped(invia);
        await Attendi(pagina);
    }

    private static async Task ToccaLinkFAQ(Page pagina, string titolo)
    {
        // Single fails when no template, or more than one, shows this title.
        var faq = Viste<FAQDataTemplate>(pagina).Single(t => ((FAQ)t.BindingContext).Titolo == titolo);
        // The tappable label is the one showing the FAQ's own TestoVisitaLink text.
        var link = Vista<Label>(faq, l => l.Text == ((FAQ)faq.BindingContext).TestoVisitaLink);
        ((TapGestureRecognizer)link.GestureRecognizers[0]).SendTapped(link);
        await MainThread.WaitForIdleAsync();
    }

    private static async Task ToccaTicket(Page pagina, string codice)
    {
        // The entry is found through the Ticket bound to its template, not through its visible
        // text.
        var voce = Viste<TicketDataTemplate>(pagina).Single(t => ((Ticket)t.BindingContext).Codice == codice);
        ((TapGestureRecognizer)voce.GestureRecognizers[0]).SendTapped(voce);
        await Attendi(pagina);
        await Attendi(Shell.Current.CurrentPage);
    }

    /// <summary>
    /// Sceglie nel picker che elenca <paramref name="voci"/> la prima voce che soddisfa la condizione.
    /// </summary>
    private static void Scegli<T>(Page pagina, IEnumerable<T> voci, Func<T, bool> condizione)
    {
        // The picker is matched by reference, so voci must be the exact collection the view model
        // exposes. First throws when no item meets the condition.
        Vista<CustomPicker>(pagina, p => ReferenceEquals(p.ItemsSource, voci)).SelectedItem = voci.First(condizione);
    }

    private static Button Pulsante(Element radice, string testo) => Vista<Button>(radice, b => b.Text == testo);

    /// <summary>
    /// Without a condition, the first element of the type is returned. First throws when there is
    /// none.
    /// </summary>
    private static T Vista<T>(Element radice, Func<T, bool> condizione = null) where T : Element =>
        Viste<T>(radice).First(v => condizione?.Invoke(v) ?? true);

    /// <summary>
    /// Returns every descendant in visual-tree order, filtered by type.
    /// </summary>
    private static IEnumerable<T> Viste<T>(Element radice) where T : Element =>
        radice.GetVisualTreeDescendants().OfType<T>();
}
