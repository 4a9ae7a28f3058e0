/*
 * Walks the profile area, the per-supply SMS and email services, the green card, the product
 * pages, the loyalty club and the supply deactivation flow through the running Shell. Each test
 * then checks both the screen state and what the reserved-area server's store holds.
 * InitializeAsync gives each test a new server, a saved C001 session, a started app and no preset
 * media picker answer. DisposeAsync stops the server. Pages are reached with Vai, either by
 * absolute routes into the profile tab or by pushing a page with a "Fornitura" parameter that
 * ConFornitura builds from the store's supply record. The helpers set text, pickers, clicks and
 * taps on the main thread and wait for it to go idle, so each assertion sees the settled UI.
 */
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.ViewModels;
using APP_LORLEVEX_3.Views;
using Microsoft.Maui;
using Microsoft.Maui.Media;
using ReservedAreaApi;

namespace APP_LORLEVEX_3.Tests;

/// <summary>
/// Profilo, servizi della fornitura, green card, prodotti, club fedeltà e disattivazione: dall'avvio con la
/// sessione salvata di C001, contro il server dell'area riservata.
/// </summary>
public class ProfiloTests : IAsyncLifetime
{
    /// <summary>
    /// A fresh server for each test. Its store is both seeded and inspected directly.
    /// </summary>
    private ReservedAreaServer server;

    public async Task InitializeAsync()
    {
        server = await AvvioApp.AvviaServer();
        await AvvioApp.SalvaSessione(server, "C001");
        await AvvioApp.Avvia();
        // No file is chosen unless a test sets one, as the photo test does.
        MediaPicker.Answer = null;
    }

    public async Task DisposeAsync() => await server.DisposeAsync();

    [Fact]
    public async Task Profilo_mostra_i_dati_del_server_e_porta_alle_sue_pagine_fino_all_uscita()
    {
        // add: true creates the profile record if needed. The picture is set before the profile
        // page loads, so the page reads it on its first load.
        server.Store.ProfileOf(server.Store.FindCustomer("C001"), add: true).Picture = Convert.ToBase64String(new byte[] { 1, 2, 3 });

        var profilo = await Vai<ProfiloPage>("//ProfiloPage");
        var vm = (ProfiloPageViewModel)profilo.BindingContext;
        // The full name is shown in upper case.
        Assert.Equal("MARIO ROSSI", vm.DatiProfilo.NomeCompleto);
        Assert.Equal("3331234567", profilo.FindByName<Label>("labelCellulare").Text);
        // The view model exposes the same Base64 text that was stored on the profile.
        Assert.Equal("AQID", vm.ImmagineProfiloBase64);

        await Premi(profilo, "BiometriaButton");
        var biometria = Assert.IsType<BiometricPage>(Shell.Current.CurrentPage);
        // The biometric page knows it was opened from the profile, and "Non adesso" sends it back
        // there.
        Assert.True(biometria.FromProfilo);
        // The phone is changed on the server while the profile page is hidden, so the next check
        // proves the profile reloads when it reappears.
        server.Store.ProfileOf(server.Store.FindCustomer("C001")).MobilePhone = "3470000000";
        await Tocca(Trova<Label>(biometria, x => x.Text == "Non adesso"));
        Assert.Same(profilo, Shell.Current.CurrentPage);
        Assert.Equal("3470000000", profilo.FindByName<Label>("labelCellulare").Text);

        // Each button must push its page, and Vai("..") then asserts that the profile is back on
        // top before the next button.
        foreach (var (pulsante, pagina) in new[] { ("ContattiButton", typeof(ProfiloModificaAnagraficaPage)), ("CredenzialiButton", typeof(ProfiloModificaCredenzialiPage)),
            ("FornitureButton", typeof(ElencoForniturePage)), ("LoyaltyButton", typeof(LoyaltyPage)), ("FotoButton", typeof(ProfiloModificaFotoPage)) })
        {
            await Premi(profilo, pulsante);
            Assert.IsType(pagina, Shell.Current.CurrentPage);
            await Vai<ProfiloPage>("..");
        }

        // Logging out goes to the login page and leaves no stored token.
        await Premi(profilo, "EsciButton");
        Assert.IsType<LoginPage>(Shell.Current.CurrentPage);
        Assert.True(string.IsNullOrEmpty(await LocalStorage.Get("token")));
    }

    [Fact]
    public async Task Foto_scelta_e_salvata_resta_sul_server_e_il_profilo_la_mostra_poi_si_elimina()
    {
        // A unique temp name keeps parallel or repeated runs from sharing the file.
        var file = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid():N}.jpg");
        await File.WriteAllBytesAsync(file, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0 });
        // The media picker will return this JPEG when the page asks for a photo.
        MediaPicker.Answer = new FileResult(file, "image/jpeg");
        var profilo = await Vai<ProfiloPage>("//ProfiloPage");

        await Premi(profilo, "FotoButton");
        var pagina = Assert.IsType<ProfiloModificaFotoPage>(Shell.Current.CurrentPage);
        // After a photo is loaded, the delete button becomes visible.
        await Premi(Trova<Button>(pagina, x => x.Text == "Carica una foto"));
        Assert.True(pagina.FindByName<Button>("EliminaButton").IsVisible);
        // The save control is the Border that has a gesture recognizer. Its tap stores the photo
        // and returns to the profile.
        await Tocca(Trova<Border>(pagina, x => x.GestureRecognizers.Count > 0));

        Assert.Same(profilo, Shell.Current.CurrentPage);
        // The server and the profile view model hold the same Base64 text of the file's bytes.
        Assert.Equal("/9j/4A==", server.Store.ProfileOf(server.Store.FindCustomer("C001")).Picture);
        Assert.Equal("/9j/4A==", ((ProfiloPageViewModel)profilo.BindingContext).ImmagineProfiloBase64);

        await Premi(profilo, "FotoButton");
        pagina = Assert.IsType<ProfiloModificaFotoPage>(Shell.Current.CurrentPage);
        // Deleting and then saving clears the picture on both the server and the profile.
        await Premi(pagina, "EliminaButton");
        await Tocca(Trova<Border>(pagina, x => x.GestureRecognizers.Count > 0));

        Assert.Null(server.Store.ProfileOf(server.Store.FindCustomer("C001")).Picture);
        Assert.Null(((ProfiloPageViewModel)profilo.BindingContext).ImmagineProfiloBase64);
        File.Delete(file);
    }

    [Fact]
    public async Task Nuovo_cellulare_confermato_va_al_server_e_il_profilo_lo_mostra()
    {
        var profilo = await Vai<ProfiloPage>("//ProfiloPage");
        await Premi(profilo, "ContattiButton");
        var pagina = Assert.IsType<ProfiloModificaAnagraficaPage>(Shell.Current.CurrentPage);

        // The named views are validated fields, and Digita types into the Entry inside them.
        await Digita(pagina.FindByName<View>("entryCellulare"), "3209876543");
        await Digita(pagina.FindByName<View>("entryConfermaCellulare"), "3209876543");
        await Tocca(Trova<Border>(pagina, x => x.GestureRecognizers.Count > 0));

        // The confirmed number is saved, and the profile shows it on return.
        Assert.Equal("3209876543", server.Store.ProfileOf(server.Store.FindCustomer("C001")).MobilePhone);
        Assert.Same(profilo, Shell.Current.CurrentPage);
        Assert.Equal("3209876543", profilo.FindByName<Label>("labelCellulare").Text);
    }

    [Fact]
    public async Task Cellulari_diversi_nei_due_campi_non_vanno_al_server()
    {
        // The absolute route opens the edit page on top of the profile tab.
        var pagina = await Vai<ProfiloModificaAnagraficaPage>("//ProfiloPage/ProfiloModificaAnagraficaPage");

        await Digita(pagina.FindByName<View>("entryCellulare"), "3209876543");
        await Digita(pagina.FindByName<View>("entryConfermaCellulare"), "3209876544");
        await Tocca(Trova<Border>(pagina, x => x.GestureRecognizers.Count > 0));

        var vm = (ProfiloModificaAnagraficaPageViewModel)pagina.BindingContext;
        // The first number is valid but the confirmation differs, so updating stays disabled. The
        // server keeps the seeded number.
        Assert.True(vm.IsCellulareValid);
        Assert.False(vm.IsConfermaCellulareValid);
        Assert.False(vm.PossoAggiornareInformazioniProfilo);
        Assert.Same(pagina, Shell.Current.CurrentPage);
        Assert.Equal("3331234567", server.Store.ProfileOf(server.Store.FindCustomer("C001")).MobilePhone);
    }

    [Fact]
    public async Task Nuova_password_che_rispetta_i_criteri_sostituisce_quella_del_cliente()
    {
        var pagina = await Vai<ProfiloModificaCredenzialiPage>("//ProfiloPage/ProfiloModificaCredenzialiPage");
        var aggiorna = pagina.FindByName<Button>("AggiornaButton");

        // An all-lowercase password without digit or symbol leaves the update button disabled.
        await Digita(pagina.FindByName<View>("entryPassword"), "nuovapassword");
        await Digita(pagina.FindByName<View>("entryConfermaPassword"), "nuovapassword");
        Assert.False(aggiorna.IsEnabled);

        // This one has upper case, a digit and a symbol, and it replaces the customer's password.
        await Digita(pagina.FindByName<View>("entryPassword"), "NuovaPass1!");
        await Digita(pagina.FindByName<View>("entryConfermaPassword"), "NuovaPass1!");
        await Premi(aggiorna);

        Assert.Equal("NuovaPass1!", server.Store.FindCustomer("C001").Password);
        Assert.IsType<ProfiloPage>(Shell.Current.CurrentPage);
    }

    [Fact]
    public async Task Sms_attivato_sulla_fornitura_risulta_attivo_per_la_card_dei_servizi()
    {
        // The supply is passed as the "Fornitura" parameter, the same way the dashboard passes it.
        var pagina = await Vai<ServizioSmsAttivazionePage>("ServizioSmsAttivazionePage", ConFornitura("CTR-EE-001"));
        // The default prefix is +39.
        Assert.Equal("+39", ((ServizioSmsPageViewModel)pagina.BindingContext).PrefixeSelected.Value);

        // The Picker change is made on the main thread. Index 1 is the +41 prefix saved below.
        await MainThread.InvokeOnMainThreadAsync(() => pagina.FindByName<Picker>("pickerPrefix").SelectedIndex = 1);
        await Digita(pagina.FindByName<View>("cellulareEntry"), "791234567");
        await Tocca(pagina.FindByName<Border>("AttivaButton"));

        // The SMS service is active with the chosen prefix and number, and the dashboard shows a
        // success modal.
        var sms = server.Store.ServiceStateOf("CTR-EE-001").Sms;
        Assert.Equal(("Attivo", "+41", "791234567"), (sms.Status, sms.Prefix, sms.Number));
        var dashboard = Assert.IsType<DashboardForniturePage>(Shell.Current.CurrentPage);
        Assert.Equal(FeedbackModalType.Success, ((BaseViewModel)dashboard.BindingContext).ModalData.Type);
    }

    [Fact]
    public async Task Email_modificata_sulla_fornitura_e_il_nuovo_indirizzo_del_servizio()
    {
        var pagina = await Vai<ServizioEmailModificaPage>("ServizioEmailModificaPage", ConFornitura("CTR-EE-001"));

        // The new address replaces the old one, and the service reads as active.
        await Digita(pagina.FindByName<View>("emailEntry"), "mario@example.org");
        await Premi(pagina, "ModificaButton");

        var email = server.Store.ServiceStateOf("CTR-EE-001").Email;
        Assert.Equal(("Attivo", "mario@example.org"), (email.Status, email.Address));
        Assert.IsType<DashboardForniturePage>(Shell.Current.CurrentPage);
    }

    [Fact]
    public async Task Numero_non_valido_non_attiva_le_notifiche_sms()
    {
        var pagina = await Vai<ServizioSmsAttivazionePage>("ServizioSmsAttivazionePage", ConFornitura("CTR-EE-001"));
        var vm = (ServizioSmsPageViewModel)pagina.BindingContext;

        // A letter in the number disables the command, so tapping leaves the page and the server
        // untouched.
        await Digita(pagina.FindByName<View>("cellulareEntry"), "33a1234567");
        Assert.False(vm.CanExecuteSmsService);
        await Tocca(pagina.FindByName<Border>("AttivaButton"));
        Assert.Same(pagina, Shell.Current.CurrentPage);

        // Digits only, so the command can run, but the number is rejected with the modal text
        // below.
        await Digita(pagina.FindByName<View>("cellulareEntry"), "333");
        await Tocca(pagina.FindByName<Border>("AttivaButton"));

        Assert.Same(pagina, Shell.Current.CurrentPage);
        Assert.True(vm.ModalData.ShowModal);
        Assert.Equal("Il numero di cellulare non è valido.", vm.ModalData.TextMessageFormatted.Spans[0].Text);
        // The SMS status on the server is still "NonAttivo".
        Assert.Equal("NonAttivo", server.Store.ServiceStateOf("CTR-EE-001").Sms.Status);
    }

    [Fact]
    public async Task Green_card_segue_i_servizi_attivi_e_porta_ai_negozi()
    {
        var pagina = await Vai<GreenDetailPage>("GreenDetailPage", ConFornitura("CTR-EE-001"));
        var vm = (GreenDetailPageViewModel)pagina.BindingContext;
        // A score of 70 lights the first three of five leaves.
        Assert.Equal(70, vm.DatiGreenCard.PunteggioGreenCard);
        Assert.Equal(new[] { true, true, true, false, false },
            new[] { vm.DatiGreenCard.FogliaUnoAccesa, vm.DatiGreenCard.FogliaDueAccesa, vm.DatiGreenCard.FogliaTreAccesa, vm.DatiGreenCard.FogliaQuattroAccesa, vm.DatiGreenCard.FogliaCinqueAccesa });
        Assert.Equal("Cliente sostenibile", vm.DatiGreenCard.Titolo);
        // The list shows the services not yet active with their points. Here SMS is worth 30.
        Assert.Equal(new[] { "Notifiche SMS: 30 punti" }, vm.ListaServizi.Select(x => x.DescrizioneServizio));
        Assert.Equal(2, vm.ListaIniziative.Count);
        // Going back makes the next visit rebuild the page from the server.
        await Vai<DashboardForniturePage>("..");

        // With SMS active, 70 + 30 gives 100. The fifth leaf lights up and no service is left to
        // suggest.
        server.Store.ServiceStateOf("CTR-EE-001").Sms.Status = "Attivo";
        pagina = await Vai<GreenDetailPage>("GreenDetailPage", ConFornitura("CTR-EE-001"));
        vm = (GreenDetailPageViewModel)pagina.BindingContext;
        Assert.Equal(100, vm.DatiGreenCard.PunteggioGreenCard);
        Assert.True(vm.DatiGreenCard.FogliaCinqueAccesa);
        Assert.Empty(vm.ListaServizi);

        // Tapping "Scopri di più" switches the Shell to the shops route instead of pushing a page.
        var scopri = Trova<Button>(pagina, x => x.Text == "Scopri di più");
        await Tocca(scopri);
        // This is the route of the current content under the current item and section.
        Assert.Equal("NegoziPage", Shell.Current.CurrentItem.CurrentItem.CurrentItem.Route);
    }

    [Fact]
    public async Task Prodotti_mostrano_dettaglio_e_stato_delle_manutenzioni()
    {
        // The product is chosen by its GuidId in the store.
        var caldaia = await Vai<ProdottoCaldaiaPage>("ProdottoCaldaiaPage", new() { { "GuidId", "8d0f6c2e-5b1a-4f7e-9a3c-1c2d3e4f5a01" } });
        var dettaglio = ((ProdottoCaldaiaPageViewModel)caldaia.BindingContext).ProdottoDettaglio;
        Assert.Equal("Caldaia Comfort 24", dettaglio.Nome);
        // The periods are listed newest first. The future date is the next maintenance, and past
        // dates are done or not done as the server data says.
        Assert.Equal(new[] { ("15/03/2099", StatoManutenzione.ProssimaManutenzione), ("15/03/2023", StatoManutenzione.NonEseguita), ("15/03/2022", StatoManutenzione.Eseguita) },
            dettaglio.Periodi.Select(x => (x.Periodo, x.StatoManutenzioneAsEnum)));
        // One ListView row per maintenance period.
        Assert.Equal(3, Trova<ListView>(caldaia).ItemsSource.Cast<object>().Count());
        await Vai<DashboardForniturePage>("..");

        var bici = await Vai<ProdottoStandardPage>("ProdottoStandardPage", new() { { "GuidId", "8d0f6c2e-5b1a-4f7e-9a3c-1c2d3e4f5a02" } });
        dettaglio = ((ProdottoStandardPageViewModel)bici.BindingContext).ProdottoDettaglio;
        // The monthly instalment is a decimal, compared exactly.
        Assert.Equal(("Bici elettrica City", TipoProdotto.Bici, 19.90m), (dettaglio.Nome, dettaglio.TipoProdottoAsEnum, dettaglio.RataMensile));
    }

    [Fact]
    public async Task Club_fedelta_apre_il_link_personale_del_cliente_nella_vista_web()
    {
        var pagina = await Vai<LoyaltyPage>("//ProfiloPage/LoyaltyPage");

        await Premi(pagina, "EntraButton");

        var dettaglio = Assert.IsType<LoyaltyDettaglioPage>(Shell.Current.CurrentPage);
        // Entering the club creates exactly one token on the server, mapped to the customer code.
        var token = Assert.Single(server.Store.Profiles.Loyalty.Tokens);
        Assert.Equal("C001", token.Value);
        // The link embeds the token key. The view model and the WebView source must both carry it
        // unchanged.
        var link = $"https://club.lorlevex.example/accesso?token={token.Key}";
        Assert.Equal(link, ((LoyaltyDettaglioPageViewModel)dettaglio.BindingContext).Link);
        Assert.Equal(link, ((UrlWebViewSource)dettaglio.FindByName<WebView>("webView").Source).Url);
    }

    [Fact]
    public async Task Disattivazione_con_i_dati_dell_erede_arriva_allo_storico_della_fornitura()
    {
        await DisattivazioneFinoAlPasso3("CTR-EE-001");
        var passo3 = Assert.IsType<DisattivazioneUtenzaStep3Page>(Shell.Current.CurrentPage);
        // Inside the heir data section the Pickers are, in order: birth city, sex, residence
        // nation, county, city and street type. The Entries are foreign city, street name and
        // street number.
        var scelte = passo3.FindByName<VerticalStackLayout>("contenitoreDatiErede");
        var pickers = scelte.GetVisualTreeDescendants().OfType<Picker>().ToList();
        var entries = scelte.GetVisualTreeDescendants().OfType<Entry>().ToList();

        await Scegli(pickers[0], "Torino");
        // The DatePicker is set on the main thread, like the other changes.
        await MainThread.InvokeOnMainThreadAsync(() => Trova<DatePicker>(passo3).Date = new DateTime(1975, 4, 12));
        await Scegli(pickers[1], "F");
        await Scegli(pickers[2], "Italia");
        await Scegli(pickers[3], "Milano");
        await Scegli(pickers[4], "Sesto San Giovanni");
        await Scegli(pickers[5], "Viale");
        await Digita(entries[1], "Gramsci");
        await Digita(entries[2], "12");
        await Premi(passo3, "ProseguiButton");

        var passo4 = Assert.IsType<DisattivazioneUtenzaStep4Page>(Shell.Current.CurrentPage);
        await Premi(passo4, "InviaButton");

        // A single request on the supply, with status "In lavorazione" and the heir flag set.
        var richiesta = Assert.Single(server.Store.DeactivationRequestsOf("CTR-EE-001"));
        Assert.Equal(("C001", "In lavorazione"), (richiesta.CustomerCode, richiesta.Status));
        var r = richiesta.Request;
        Assert.True(r.IsUserHeir);
        Assert.Equal(("Anna", "Rossi", "RSSNNA75D52L219X"), (r.HeirFirstName, r.HeirLastName, r.HeirFiscalCode));
        // The app fills codes from the chosen names: the county code for the birth city, plus the
        // nation, county, ISTAT code, postcode and street type code of the residence.
        Assert.Equal(("Torino", "TO", new DateTime(1975, 4, 12), "F"), (r.HeirBirthCity, r.HeirBirthCounty, r.HeirBirthDate, r.HeirSex));
        Assert.Equal(("IT", "MI", "Sesto San Giovanni", "015209", "20099"), (r.HeirResidenceNation, r.HeirResidenceCounty, r.HeirResidenceCity, r.HeirResidenceIstat, r.HeirResidencePostCode));
        Assert.Equal(("VLE", "Gramsci", "12"), (r.HeirResidenceStreetType, r.HeirResidenceStreetName, r.HeirResidenceStreetNumber));
        var dashboard = Assert.IsType<DashboardForniturePage>(Shell.Current.CurrentPage);
        Assert.Equal(FeedbackModalType.Success, ((BaseViewModel)dashboard.BindingContext).ModalData.Type);
    }

    [Fact]
    public async Task Erede_residente_all_estero_da_la_localita_senza_provincia_e_comune()
    {
        await DisattivazioneFinoAlPasso3("CTR-EE-001");
        var passo3 = Assert.IsType<DisattivazioneUtenzaStep3Page>(Shell.Current.CurrentPage);
        var vm = (DisattivazioneUtenzaStep3PageViewModel)passo3.BindingContext;
        var scelte = passo3.FindByName<VerticalStackLayout>("contenitoreDatiErede");
        var pickers = scelte.GetVisualTreeDescendants().OfType<Picker>().ToList();
        var entries = scelte.GetVisualTreeDescendants().OfType<Entry>().ToList();

        await Scegli(pickers[2], "Italia");
        // Italy loads three counties.
        Assert.Equal(3, vm.ProvinceDisponibili.Count);
        // Choosing France empties the counties, hides the county picker's container and shows the
        // foreign city entry.
        await Scegli(pickers[2], "Francia");
        Assert.False(vm.ItaliaSelezionataEredeIndirizzo);
        Assert.Empty(vm.ProvinceDisponibili);
        Assert.False(pickers[3].Parent is VisualElement { IsVisible: true });
        Assert.True(entries[0].IsVisible);

        await Scegli(pickers[0], "Roma");
        await MainThread.InvokeOnMainThreadAsync(() => Trova<DatePicker>(passo3).Date = new DateTime(1980, 1, 2));
        await Scegli(pickers[1], "M");
        await Scegli(pickers[5], "Via");
        await Digita(entries[0], "Nizza");
        await Digita(entries[1], "Rue de France");
        await Digita(entries[2], "7");
        await Premi(passo3, "ProseguiButton");
        await Premi(Assert.IsType<DisattivazioneUtenzaStep4Page>(Shell.Current.CurrentPage), "InviaButton");

        var r = Assert.Single(server.Store.DeactivationRequestsOf("CTR-EE-001")).Request;
        // For a foreign residence only the nation code and the free-text city are sent. County and
        // city stay null.
        Assert.Equal(("FR", "Nizza"), (r.HeirResidenceNation, r.HeirResidenceNonItalianCity));
        Assert.Null(r.HeirResidenceCounty);
        Assert.Null(r.HeirResidenceCity);
    }

    [Fact]
    public async Task Fornitura_che_non_si_puo_disattivare_si_ferma_al_primo_passo()
    {
        // The gas supply, which this flow cannot deactivate.
        var passo1 = await Vai<DisattivazioneUtenzaStep1Page>("DisattivazioneUtenzaStep1Page", ConFornitura("CTR-GAS-001"));

        // Proseguendo shows a warning modal and stays on step 1, and no request reaches the
        // server.
        await Premi(passo1, "ProseguiButton");

        Assert.Same(passo1, Shell.Current.CurrentPage);
        var modale = ((BaseViewModel)passo1.BindingContext).ModalData;
        Assert.Equal((true, FeedbackModalType.Warning), (modale.ShowModal, modale.Type));
        Assert.Empty(server.Store.DeactivationRequestsOf("CTR-GAS-001"));
    }

    // Passi 1 e 2 di un erede (Anna Rossi) per la fornitura data, aperti come fa la pagina della fornitura.
    private async Task DisattivazioneFinoAlPasso3(string contractId)
    {
        var passo1 = await Vai<DisattivazioneUtenzaStep1Page>("DisattivazioneUtenzaStep1Page", ConFornitura(contractId));
        await Premi(passo1, "ProseguiButton");
        var passo2 = Assert.IsType<DisattivazioneUtenzaStep2Page>(Shell.Current.CurrentPage);
        // The heir switch is turned on first, so the heir name and fiscal code fields are used.
        await MainThread.InvokeOnMainThreadAsync(() => passo2.FindByName<Switch>("switchErede").IsToggled = true);
        await Digita(passo2.FindByName<View>("entryNomeErede"), "Anna");
        await Digita(passo2.FindByName<View>("entryCognomeErede"), "Rossi");
        await Digita(passo2.FindByName<View>("entryCodiceFiscaleErede"), "RSSNNA75D52L219X");
        // After this step the current page should be step 3.
        await Premi(passo2, "ProseguiButton");
    }

    // La fornitura come la passano la dashboard e la pagina della fornitura.
    private Dictionary<string, object> ConFornitura(string contractId)
    {
        // Single throws if the contract id is missing or appears more than once.
        var fornitura = server.Store.Supplies.Single(x => x.ContractId == contractId);
        return new()
        {
            {
                "Fornitura", new Fornitura
                {
                    ContractId = fornitura.ContractId,
                    Nome = fornitura.Type == "EE" ? "Luce" : "Gas",
                    PodPdr = fornitura.PodPdr,
                    Indirizzo = fornitura.Address,
                    TipoAsEnum = fornitura.Type == "EE" ? TipoFornitura.EE : TipoFornitura.Gas
                }
            }
        };
    }

    /// <summary>
    /// Waits for idle after navigating, then fails if a different page is on top.
    /// </summary>
    private static async Task<T> Vai<T>(string percorso, Dictionary<string, object> parametri = null) where T : Page
    {
        await Shell.Current.GoToAsync(percorso, parametri);
        await MainThread.WaitForIdleAsync();
        return Assert.IsType<T>(Shell.Current.CurrentPage);
    }

    /// <summary>
    /// Returns the first descendant of type T that matches the condition, or the first of type T
    /// when none is given. Throws InvalidOperationException if nothing matches.
    /// </summary>
    private static T Trova<T>(Page pagina, Func<T, bool> condizione = null) =>
        pagina.GetVisualTreeDescendants().OfType<T>().First(x => condizione?.Invoke(x) ?? true);

    /// <summary>
    /// The button is found by its x:Name. A missing name gives null and a NullReferenceException on
    /// the click.
    /// </summary>
    private static Task Premi(Page pagina, string nome) => Premi(pagina.FindByName<Button>(nome));

    private static async Task Premi(Button pulsante)
    {
        pulsante.SendClicked();
        await MainThread.WaitForIdleAsync();
    }

    /// <summary>
    /// The view's first gesture recognizer must be a TapGestureRecognizer. Otherwise the cast or
    /// the index throws.
    /// </summary>
    private static async Task Tocca(View vista)
    {
        ((TapGestureRecognizer)vista.GestureRecognizers[0]).SendTapped(vista);
        await MainThread.WaitForIdleAsync();
    }

    // Scrive nel campo di testo (anche quello dentro un campo con validazione), come la tastiera.
    private static async Task Digita(View campo, string testo)
    {
        // Validated fields wrap an Entry, so the first Entry inside the view is used when the view
        // is not an Entry itself.
        var entry = campo as Entry ?? campo.GetVisualTreeDescendants().OfType<Entry>().First();
        // The text is set on the main thread, so its bindings and validation run as they would for
        // keyboard input.
        await MainThread.InvokeOnMainThreadAsync(() => entry.Text = testo);
        await MainThread.WaitForIdleAsync();
    }

    private static async Task Scegli(Picker picker, string voce)
    {
        // The item is chosen by value, so voce must equal one of the Picker's items.
        await MainThread.InvokeOnMainThreadAsync(() => picker.SelectedItem = voce);
        await MainThread.WaitForIdleAsync();
    }
}
