/*
 * Drives the Pelrora energy assistant end to end through the real Shell, view models and controls,
 * then checks both what the screens show and what the reserved-area server's store holds. Each
 * test gets its own server, a saved session for customer C001 and a started app from
 * InitializeAsync, and DisposeAsync shuts the server down. Accetta and CasaIscritta write straight
 * into server.Store, so a test can begin at the activation, onboarding or enrolled-house stage
 * without going through the earlier screens. The interaction helpers find controls in the visual
 * tree by type, binding context, tap command or text, raise clicks and taps, and wait for the main
 * thread to go idle before the next assertion.
 */
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.DataTemplates;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using APP_LORLEVEX_3.ViewModels;
using APP_LORLEVEX_3.Views;
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;
using Microsoft.Maui;
using ReservedAreaApi;
using ReservedAreaApi.Data;
using SkiaSharp;
using SkiaSharp.Views.Maui.Controls;
using static galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums;

namespace APP_LORLEVEX_3.Tests;

/// <summary>
/// L'assistente energetico Pelrora (Enercoach) dall'avvio dell'app di Mario Rossi (C001), che rientra con la
/// sessione salvata, contro il server dell'area riservata: la sua fornitura luce CTR-EE-001 non è ancora iscritta.
/// </summary>
public class PelroraTests : IAsyncLifetime
{
    /// <summary>
    /// A fresh server for each test. Assertions read its Store directly to see what the app sent.
    /// </summary>
    private ReservedAreaServer server;

    /// <summary>
    /// The order matters: the session can only be saved against a running server, and the app must
    /// start after that so it boots already signed in.
    /// </summary>
    public async Task InitializeAsync()
    {
        server = await AvvioApp.AvviaServer();
        await AvvioApp.SalvaSessione(server, "C001");
        await AvvioApp.Avvia();
    }

    public async Task DisposeAsync()
    {
        await server.DisposeAsync();
    }

    [Fact]
    public async Task Attivazione_apre_i_collegamenti_del_server_e_con_il_contratto_accettato_invia_le_accettazioni()
    {
        // The invite must be the only banner and a plain Banner. Its LinkInterno is the Shell
        // route used to open the activation page.
        var invito = Assert.IsType<Banner>(Assert.Single(await new EnergyEfficiencyService().GetBannerPelroraAsync()));
        var pagina = await Vai<PelroraAttivazionePage>(invito.LinkInterno);
        var vm = (PelroraAttivazionePageViewModel)pagina.BindingContext;
        // This clears earlier openings so the assertion below sees only the two links tapped next,
        // in tap order.
        Browser.Opened.Clear();

        // The labels are picked by the command bound to their tap recognizer rather than by their
        // text, so a wording change does not break the lookup.
        await Tocca(Trova<Label>(pagina).First(l => TapCommand(l) == vm.ApriContrattoCommand));
        await Tocca(Trova<Label>(pagina).First(l => TapCommand(l) == vm.ApriPrivacyCommand));

        // The contract link must open first and the profiling privacy link second, because the
        // expected sequence is compared in order.
        Assert.Equal(new[] { server.Store.Pelrora.ContractLink, server.Store.Pelrora.ProfilingPrivacyLink }, Browser.Opened.Select(u => u.ToString()));
        Assert.True(vm.EEPrivacyVisited);

        // Switch 0 is the contract acceptance and switch 1 is the profiling consent, so both
        // consents arrive as true in the acceptance checked below.
        var interruttori = Trova<Switch>(pagina).ToList();
        interruttori[0].IsToggled = true;
        interruttori[1].IsToggled = true;
        await Tocca(pagina.FindByName<Border>("AttivaButton"));

        // Exactly one acceptance record, which rules out a duplicate submit.
        var accettazione = Assert.Single(server.Store.Pelrora.Acceptances);
        Assert.Equal(("C001", true, true), (accettazione.CustomerCode, accettazione.MainPrivacy, accettazione.ProfilingPrivacy));
        Assert.IsType<PelroraOnboardingPage>(Shell.Current.CurrentPage);
    }

    [Fact]
    public async Task Onboarding_passo_per_passo_crea_la_casa_sul_server_e_apre_la_dashboard_Pelrora()
    {
        // An acceptance must already exist for onboarding to be reachable.
        Accetta();
        // This route pushes both pages, so the onboarding page sits on top of the activation page.
        var pagina = await Vai<PelroraOnboardingPage>("PelroraAttivazionePage/PelroraOnboardingPage");
        var vm = (PelroraOnboardingPageViewModel)pagina.BindingContext;

        // On step 1 the back control is hidden (TornaIndietro is false), which is why Premi skips
        // invisible buttons.
        Assert.Equal(("Passo 1 di 5", "Abitazione", false), (vm.IndicatoreStep, vm.StepCorrente.StepTitle, vm.TornaIndietro));
        Scegli(pagina, "HouseType", "Villetta a schiera");
        Scrivi(pagina, "HouseSquareMeters", "90");
        await Premi(pagina, "Continua");

        Assert.Equal(("Passo 2 di 5", true), (vm.IndicatoreStep, vm.TornaIndietro));
        // Going back must keep the answers already typed, as the check on the "90" field below
        // shows.
        await Premi(pagina, "Indietro");
        Assert.Equal("Abitazione", vm.StepCorrente.StepTitle);
        Assert.Equal("90", Trova<EntryWithBorderAndValidation>(pagina).First(e => Campo(e)?.VariableName == "HouseSquareMeters").TextEntry);
        await Premi(pagina, "Continua");

        Scrivi(pagina, "HouseAdultsAmount", "2");
        Scrivi(pagina, "HouseKidsAmount", "1");
        await Premi(pagina, "Continua");

        Assert.Equal("Elettrodomestici", vm.StepCorrente.StepTitle);
        // The refrigerator gets +, +, −, so it ends at 1 like the washing machine.
        await Conta(pagina, "Lavatrice", "+");
        await Conta(pagina, "Frigorifero", "+");
        await Conta(pagina, "Frigorifero", "+");
        await Conta(pagina, "Frigorifero", "−");
        await Premi(pagina, "Continua");

        await Conta(pagina, "Auto elettrica", "+");
        await Premi(pagina, "Continua");

        Scegli(pagina, "IsPhotovoltaicPresent", "Sì");
        await Premi(pagina, "Continua");

        // The house is created only after the fifth step, and only once.
        var casa = Assert.Single(server.Store.Pelrora.Houses);
        Assert.Equal("CTR-EE-001", casa.ContractCode);
        // Each answer is stored as its picker key: "Villetta a schiera" becomes 2 and "Sì" becomes
        // 1. HouseEldersAmount was never typed and is sent as 0.
        Assert.Equal(new Dictionary<string, int>
        {
            { "HouseType", 2 }, { "HouseSquareMeters", 90 }, { "HouseAdultsAmount", 2 }, { "HouseKidsAmount", 1 },
            { "HouseEldersAmount", 0 }, { "IsPhotovoltaicPresent", 1 }
        }, casa.KeyValues);
        // The three counted items each end at quantity 1, keyed by appliance id.
        Assert.Equal(new Dictionary<int, int> { { 1, 1 }, { 3, 1 }, { 101, 1 } }, casa.Appliances);
        Assert.IsType<PelroraDashboardPage>(Shell.Current.CurrentPage);
    }

    [Fact]
    public async Task Dashboard_disegna_il_punteggio_mostra_avvisi_e_consigli_e_apre_le_sue_pagine()
    {
        // Starts with an acceptance and an enrolled house (70 m², two adults, three appliances).
        CasaIscritta();
        var pagina = await Vai<PelroraDashboardPage>("PelroraDashboardPage");
        var vm = (PelroraDashboardPageViewModel)pagina.BindingContext;

        // The alerts appear in the order the server returns them.
        Assert.Equal(new[] { "Consumi in aumento", "Consiglio" }, vm.Alerts.Select(a => a.Title));
        Assert.Equal("Cucina", vm.Alerts[0].ActivityName);
        // Both alerts are actually rendered as items, not just present in the view model.
        Assert.Equal(2, pagina.FindByName<CollectionView>("collection_avvisi").LogicalChildren.Count);

        // Stays null until the gauge paints. If it never paints, riempito.Value at the end throws.
        double? riempito = null;
        // The handler is subscribed before the navigation loop, so the repaints while coming back
        // to this page are measured.
        pagina.FindByName<SKCanvasView>("GaugeCanvas").PaintSurface += (s, e) => riempito = QuotaViola(e.Surface);

        // Each button must push its page, and ".." must return to the dashboard before the next
        // button is pressed.
        foreach (var (pulsante, tipo) in new[] { ("Messaggi", typeof(PelroraMessaggiPage)), ("Elettrodomestici", typeof(PelroraElettrodomesticiPage)),
                     ("Impostazioni", typeof(PelroraImpostazioniPage)), ("Consumi", typeof(PelroraConsumiPage)) })
        {
            await Premi(pagina, pulsante);
            Assert.IsType(tipo, Shell.Current.CurrentPage);
            await Shell.Current.GoToAsync("..");
            await MainThread.WaitForIdleAsync();
        }

        Assert.Same(pagina, Shell.Current.CurrentPage);
        // The purple share of the arc must match the score within 4 points. For example,
        // Percentage 65 accepts a ratio from 0.61 to 0.69.
        Assert.InRange(riempito.Value, vm.Footprint.EnergyScoreResponseData.Percentage / 100d - 0.04, vm.Footprint.EnergyScoreResponseData.Percentage / 100d + 0.04);
    }

    [Fact]
    public async Task Consumi_mostrano_le_attivita_con_la_loro_parte_e_il_profilo_completato_rende_valutabile_l_elettrodomestico()
    {
        CasaIscritta();
        var pagina = await Vai<PelroraConsumiPage>("PelroraConsumiPage");
        var vm = (PelroraConsumiPageViewModel)pagina.BindingContext;

        // The period is the month name in lowercase Italian followed by the year.
        Assert.Equal("novembre 2026", vm.Periodo);
        // The three activities with a share add up to 100 (30 + 40 + 30). Electric mobility has no
        // share, so its percentage is 0 with PercentageIsPresent false.
        Assert.Equal(new[] { ("Bucato", 30f, true), ("Cucina", 40f, true), ("Conservazione cibi", 30f, true), ("Mobilità elettrica", 0f, false) },
            vm.Attivita.Select(a => (a.ActivityName, a.Percentage, a.PercentageIsPresent)));
        // One arc per activity, in the same order, with its progress equal to the activity's
        // share.
        Assert.Equal(new[] { 30f, 40f, 30f, 0f }, Trova<ProgressArcView>(pagina).Select(p => p.Progress));
        // The laundry activity shows only the washing machine among its appliances.
        Assert.Equal(new[] { "Lavatrice" }, vm.Attivita[0].VisibleAppliances.Select(a => a.HouseholdApplianceName));

        // The appliance cards are Frames whose binding context is the appliance DTO, in the order
        // the server lists them.
        var schede = pagina.FindByName<CollectionView>("collection_elettrodomestici").LogicalChildren.Cast<Frame>().ToList();
        Assert.Equal(new[] { "Lavatrice", "Frigorifero", "Forno elettrico" }, schede.Select(s => ((EnergyEfficiencyHouseholdApplianceDTOOut)s.BindingContext).Name));
        // The oven has no energy class, which is the state that leads to the "complete the
        // profile" flow.
        Assert.Equal(HouseholdApplianceStatusEnum.NoEnergyClass, vm.Elettrodomestici[2].Status);

        // Tapping the first card fills the modal with its name and the prompt to complete the
        // profile.
        await Tocca(schede[0]);
        Assert.Equal(("Lavatrice", "Completa il profilo per avere la valutazione"), (vm.ModalData.TextTitleRow1, vm.ModalData.TextTitleRow2));

        // The "Completa" button is looked up inside the first card only, so it opens the profile
        // for that card's appliance.
        await Premi(schede[0], "Completa");
        var profilo = Assert.IsType<PelroraCompletaElettrodomesticoPage>(Shell.Current.CurrentPage);
        var domande = (PelroraCompletaElettrodomesticoPageViewModel)profilo.BindingContext;
        Assert.Equal("Lavatrice", domande.Elettrodomestico.Name);

        // The first question is the energy class, answered with the only Picker on the page.
        Assert.Equal("Classe energetica", domande.StepCorrente.Topic);
        var lista = Trova<Picker>(profilo).Single();
        // Index 0 is saved as "1", as the stored profile below shows.
        lista.SelectedIndex = 0;
        await Premi(profilo, "Continua");

        Assert.Equal(HouseholdApplianceProfilingQuestionTypeEnum.Text, domande.StepCorrente.QuestionType);
        // The second question is free text, entered in the page's only validated entry.
        Trova<EntryWithBorderAndValidation>(profilo).Single().TextEntry = "Brandt";
        await Premi(profilo, "Continua");

        // The same Picker instance is reused for the third question. Index 1 is saved as "2".
        lista.SelectedIndex = 1;
        await Premi(profilo, "Continua");

        // The answers are stored under appliance id 1, keyed by question id 11, 12 and 13.
        Assert.Equal(new Dictionary<int, string> { { 11, "1" }, { 12, "Brandt" }, { 13, "2" } }, server.Store.Pelrora.Houses[0].Profiles[1]);
        // After the last answer the app returns to the consumption page, and the card now counts
        // as complete with a positive evaluation.
        Assert.Same(pagina, Shell.Current.CurrentPage);
        Assert.Equal((HouseholdApplianceStatusEnum.MissionComplete, HouseholdApplianceEfficiencyStatusEnum.PositiveEvaluation),
            (vm.Elettrodomestici[0].Status, vm.Elettrodomestici[0].EfficiencyStatus));
    }

    [Fact]
    public async Task Impostazioni_mostrano_la_casa_e_salvano_sul_server_le_modifiche_di_una_sezione()
    {
        CasaIscritta();
        var pagina = await Vai<PelroraImpostazioniPage>("PelroraImpostazioniPage");
        var vm = (PelroraImpostazioniPageViewModel)pagina.BindingContext;

        // These values come from CasaIscritta: HouseType 1 is shown as "Appartamento", and the
        // county comes from the server's customer data.
        Assert.Equal(("MI", "Appartamento", (int?)2), (vm.Settings.CountyCode, vm.Settings.HouseType, vm.Settings.HouseAdultsAmount));
        Assert.Equal("Lavatrice (1), Frigorifero (1), Forno elettrico (1)", vm.Elettrodomestici);
        // No electric vehicle was added and IsPhotovoltaicPresent is 0, so both sections show
        // their empty texts.
        Assert.Equal(("Nessun veicolo elettrico", "Nessun impianto"), (vm.MobilitaElettrica, vm.Fotovoltaico));

        // Settings sections are told apart by the string parameter of their tap command.
        await Tocca(Trova<Frame>(pagina).First(f => TapParameter(f) == "abitanti"));
        var dettaglio = Assert.IsType<PelroraDettaglioImpostazioniPage>(Shell.Current.CurrentPage);
        var sezione = (PelroraDettaglioImpostazioniPageViewModel)dettaglio.BindingContext;
        Assert.Equal("Abitanti", sezione.StepCorrente.StepTitle);
        // Adults, kids and elders as seeded: 2, 0, 0.
        Assert.Equal(new[] { "2", "0", "0" }, sezione.KeyValues.Select(k => k.ValoreCorrente));

        // Non-numeric text is rejected when the field loses focus, and the field goes back to its
        // previous value "0".
        Scrivi(dettaglio, "HouseKidsAmount", "due");
        Assert.Equal("0", Trova<EntryWithBorderAndValidation>(dettaglio).First(e => Campo(e)?.VariableName == "HouseKidsAmount").TextEntry);
        Scrivi(dettaglio, "HouseKidsAmount", "2");
        await Premi(dettaglio, "Continua");

        Assert.Same(pagina, Shell.Current.CurrentPage);
        // The change reaches the server and the settings page's view model.
        Assert.Equal((2, (int?)2), (server.Store.Pelrora.Houses[0].KeyValues["HouseKidsAmount"], vm.Settings.HouseKidsAmount));

        await Tocca(Trova<Frame>(pagina).First(f => TapParameter(f) == "elettrodomestici"));
        dettaglio = Assert.IsType<PelroraDettaglioImpostazioniPage>(Shell.Current.CurrentPage);
        await Conta(dettaglio, "Lavastoviglie", "+");
        await Premi(dettaglio, "Continua");

        // The added dishwasher is stored under appliance id 2 with quantity 1.
        Assert.Equal(1, server.Store.Pelrora.Houses[0].Appliances[2]);
        // The summary puts the dishwasher second, between id 1 and id 3, not at the end where it
        // was added.
        Assert.Equal("Lavatrice (1), Lavastoviglie (1), Frigorifero (1), Forno elettrico (1)", vm.Elettrodomestici);
    }

    [Fact]
    public async Task Messaggi_del_server_con_titolo_testo_e_data()
    {
        CasaIscritta();
        var pagina = await Vai<PelroraMessaggiPage>("PelroraMessaggiPage");
        var vm = (PelroraMessaggiPageViewModel)pagina.BindingContext;

        // The messages are listed newest first, with dates in day/month/year form.
        Assert.Equal(new[] { ("Il tuo obiettivo di novembre", "01/11/2026"), ("Benvenuto in Enercoach", "02/10/2026") },
            vm.Messagies.Select(m => (m.Title, m.DateText)));
        // The message body is rendered as its own label.
        Assert.Contains(Trova<Label>(pagina), l => l.Text == "Per novembre il tuo obiettivo è di 180 kWh.");
    }

    [Fact]
    public async Task Banner_della_dashboard_mostrano_le_cifre_del_mese_e_aprono_le_pagine_Pelrora()
    {
        CasaIscritta();
        // The app is restarted so the supply dashboard reloads its banners with the house now
        // enrolled.
        await AvvioApp.Avvia();
        var dashboard = Assert.IsType<DashboardForniturePage>(Shell.Current.CurrentPage);

        // The target banner shows two kWh figures. 180 kWh is the same target as in the monthly
        // message.
        var obiettivo = Trova<BannerPelroraTargetDataTemplate>(dashboard).Single();
        Assert.Contains(Trova<Label>(obiettivo), l => l.Text == "150 kWh");
        Assert.Contains(Trova<Label>(obiettivo), l => l.Text == "180 kWh");
        var attivita = Trova<BannerPelroraActivityDataTemplate>(dashboard).Single();
        // The activity banner's arc shows 40, the kitchen share.
        Assert.Contains(Trova<ProgressArcView>(attivita), p => p.Progress == 40f);
        Assert.Contains(Trova<Label>(Trova<BannerPelroraEfficiencyDataTemplate>(dashboard).Single()), l => l.Text == "Efficienza media");

        // The first ImageButton on the target banner opens the Pelrora dashboard. The activity
        // banner's button opens the consumption page.
        Trova<ImageButton>(obiettivo).Single().SendClicked();
        await MainThread.WaitForIdleAsync();
        Assert.IsType<PelroraDashboardPage>(Shell.Current.CurrentPage);
        await Shell.Current.GoToAsync("..");
        await MainThread.WaitForIdleAsync();
        Trova<ImageButton>(attivita).First().SendClicked();
        await MainThread.WaitForIdleAsync();
        Assert.IsType<PelroraConsumiPage>(Shell.Current.CurrentPage);
    }

    [Fact]
    public async Task Senza_il_contratto_accettato_l_attivazione_non_invia_nulla()
    {
        // No acceptance is seeded, so only the UI rules decide what gets sent.
        var pagina = await Vai<PelroraAttivazionePage>("PelroraAttivazionePage");
        var vm = (PelroraAttivazionePageViewModel)pagina.BindingContext;

        // The privacy link is visited and profiling is toggled, but the contract switch (index 0)
        // stays off.
        await Tocca(Trova<Label>(pagina).First(l => TapCommand(l) == vm.ApriPrivacyCommand));
        Trova<Switch>(pagina).ElementAt(1).IsToggled = true;
        await Tocca(pagina.FindByName<Border>("AttivaButton"));

        // Without the contract accepted nothing is stored, and the page does not move on.
        Assert.Empty(server.Store.Pelrora.Acceptances);
        Assert.Same(pagina, Shell.Current.CurrentPage);
    }

    [Fact]
    public async Task Un_numero_fuori_dai_limiti_ferma_l_onboarding_al_suo_passo()
    {
        Accetta();
        var pagina = await Vai<PelroraOnboardingPage>("PelroraAttivazionePage/PelroraOnboardingPage");
        var vm = (PelroraOnboardingPageViewModel)pagina.BindingContext;

        Scegli(pagina, "HouseType", "Appartamento");
        // "90,5" is not a whole number, and the stored answer becomes 0.
        Scrivi(pagina, "HouseSquareMeters", "90,5");
        Assert.Equal(0, vm.RisposteUtente["HouseSquareMeters"]);
        // 5000 is outside the allowed 20–500 range, so Continua shows the error modal and stays on
        // step 1.
        Scrivi(pagina, "HouseSquareMeters", "5000");
        await Premi(pagina, "Continua");

        Assert.Equal("Passo 1 di 5", vm.IndicatoreStep);
        Assert.True(vm.ModalData.ShowModal);
        Assert.Contains("tra 20 e 500", vm.ModalData.TextMessageFormatted.Spans[0].Text);

        Scrivi(pagina, "HouseSquareMeters", "120");
        await Premi(pagina, "Continua");
        Assert.Equal("Passo 2 di 5", vm.IndicatoreStep);
        // Moving to step 2 still sends nothing. Only the last step creates the house.
        Assert.Empty(server.Store.Pelrora.Houses);
    }

    [Fact]
    public async Task Disattivazione_chiede_conferma_poi_disiscrive_la_casa()
    {
        CasaIscritta();
        var pagina = await Vai<PelroraImpostazioniPage>("PelroraImpostazioniPage");
        var vm = (PelroraImpostazioniPageViewModel)pagina.BindingContext;

        // The deactivation link is a label with a tap recognizer, and it opens a confirmation
        // modal first.
        await Tocca(Trova<Label>(pagina).First(l => l.Text == "Disattiva il servizio"));
        Assert.Equal((true, "Disattiva"), (vm.ModalData.ShowModal, vm.ModalData.TextButton));
        // Before confirming, the house is still active on the server.
        Assert.True(server.Store.Pelrora.Houses[0].Active);

        // The confirm button inside the modal is what unsubscribes the house.
        Trova<FeedbackModal>(pagina).Single().FindByName<Button>("modalButton").SendClicked();
        await MainThread.WaitForIdleAsync();

        Assert.False(server.Store.Pelrora.Houses[0].Active);
        Assert.IsType<DashboardForniturePage>(Shell.Current.CurrentPage);
        // After deactivation the single contract reports NotRegistered with no house id, and the
        // invite banner comes back.
        var stato = Assert.Single((await new EnergyEfficiencyService().GetContractsRegistrationStatusesAsync()).Data);
        Assert.Equal((EnergyEfficiencyRegistrationStatusEnum.NotRegistered, (int?)null), (stato.RegistrationStatus, stato.HouseId));
        Assert.IsType<Banner>(Assert.Single(await new EnergyEfficiencyService().GetBannerPelroraAsync()));
    }

    // Mario Rossi ha già accettato il contratto del servizio.
    private void Accetta()
    {
        // Main privacy is accepted and profiling is not. The current UTC time serves as the
        // acceptance time.
        server.Store.Pelrora.Acceptances.Add(new PelroraAcceptance("C001", true, false, DateTime.UtcNow));
    }

    // Mario Rossi ha già creato il profilo della casa: appartamento di 70 mq, due adulti, lavatrice, frigorifero e forno.
    private void CasaIscritta()
    {
        Accetta();
        // Calls the store's onboarding directly, with the same DTO the app sends, and gets back a
        // result and an error text.
        var (esito, errore) = server.Store.Onboard(server.Store.FindCustomer("C001"), new EnergyEfficiencyOnboardingDTOIn
        {
            ContractCode = "CTR-EE-001",
            KeyValues = new Dictionary<string, int>
            {
                { "HouseType", 1 }, { "HouseSquareMeters", 70 }, { "HouseAdultsAmount", 2 }, { "HouseKidsAmount", 0 },
                { "HouseEldersAmount", 0 }, { "IsPhotovoltaicPresent", 0 }
            }
        });
        // A non-null error means the house was not created, so the setup stops here.
        Assert.Null(errore);
        // The appliances are attached to the house whose id Onboard returned. The ids 1, 3 and 4
        // each get quantity 1.
        server.Store.SetAppliances(server.Store.Pelrora.Houses.Single(h => h.Id == esito.HouseId), new[]
        {
            new HouseholdApplianceAddDTOIn { HousesoldApplianceId = 1, Amount = 1 },
            new HouseholdApplianceAddDTOIn { HousesoldApplianceId = 3, Amount = 1 },
            new HouseholdApplianceAddDTOIn { HousesoldApplianceId = 4, Amount = 1 }
        });
    }

    /// <summary>
    /// Waits for idle after navigating so the page's load work has finished, then fails if a
    /// different page is on top.
    /// </summary>
    private static async Task<T> Vai<T>(string route) where T : Page
    {
        await Shell.Current.GoToAsync(route);
        await MainThread.WaitForIdleAsync();
        return Assert.IsType<T>(Shell.Current.CurrentPage);
    }

    /// <summary>
    /// Walks the whole visual tree under radice on each call and lazily yields every element of
    /// type T.
    /// </summary>
    private static IEnumerable<T> Trova<T>(Element radice)
    {
        return radice.GetVisualTreeDescendants().OfType<T>();
    }

    /// <summary>
    /// The first tap recognizer on the view, or null if it has none.
    /// </summary>
    private static TapGestureRecognizer Tap(View vista) => vista.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();

    private static System.Windows.Input.ICommand TapCommand(View vista) => Tap(vista)?.Command;

    private static string TapParameter(View vista) => Tap(vista)?.CommandParameter as string;

    /// <summary>
    /// Throws NullReferenceException if the view has no tap recognizer.
    /// </summary>
    private static async Task Tocca(View vista)
    {
        Tap(vista).SendTapped(vista);
        await MainThread.WaitForIdleAsync();
    }

    /// <summary>
    /// Only visible buttons count, so a hidden button with the same text is skipped. Throws if no
    /// visible match exists.
    /// </summary>
    private static async Task Premi(Element radice, string testo)
    {
        Trova<Button>(radice).First(b => b.Text == testo && b.IsVisible).SendClicked();
        await MainThread.WaitForIdleAsync();
    }

    /// <summary>
    /// Null when the element is not bound to a KeyValueViewModel. That lets the lookups use ?. to
    /// skip unrelated controls.
    /// </summary>
    private static KeyValueViewModel Campo(Element vista) => vista.BindingContext as KeyValueViewModel;

    // Sceglie una voce nella lista di un campo.
    private static void Scegli(Page pagina, string variabile, string voce)
    {
        // The field is found by the VariableName of its bound view model, not by its position on
        // the page.
        var lista = Trova<Picker>(pagina).First(p => Campo(p)?.VariableName == variabile);
        // Items are key/value pairs, and the entry is chosen by its display text. Its key is what
        // ends up on the server.
        lista.SelectedItem = lista.ItemsSource.Cast<KeyValuePair<int, string>>().First(v => v.Value == voce);
    }

    // Scrive un numero nel campo e passa al successivo.
    private static void Scrivi(Page pagina, string variabile, string numero)
    {
        // The field is found by its bound VariableName. Throws if the current step has no such
        // field.
        var campo = Trova<EntryWithBorderAndValidation>(pagina).First(e => Campo(e)?.VariableName == variabile);
        // The focus and unfocus around the text let the field run its on-unfocus handling, which
        // is what turns "due" back into "0".
        campo.Focus();
        campo.TextEntry = numero;
        campo.Unfocus();
    }

    // Preme − o + accanto a un oggetto da contare.
    private static async Task Conta(Page pagina, string oggetto, string pulsante)
    {
        // Each counter row is a VerticalStackLayout bound to a SelezioneMultiplaViewModel.
        // Searching only inside the matching row makes + or − act on that item.
        var riga = Trova<VerticalStackLayout>(pagina).First(v => (v.BindingContext as SelezioneMultiplaViewModel)?.Value == oggetto);
        await Premi(riga, pulsante);
    }

    // La parte viola del contatore rispetto a tutto l'arco (viola e grigio).
    private static double QuotaViola(SKSurface superficie)
    {
        // Takes a snapshot of the surface just painted and reads its pixels.
        using var immagine = superficie.Snapshot();
        using var bitmap = SKBitmap.FromImage(immagine);
        // Only pixels exactly equal to either colour are counted, so blended edge pixels fall
        // outside both counts.
        var viola = bitmap.Pixels.Count(p => p == SKColor.Parse("#8194DD"));
        var grigio = bitmap.Pixels.Count(p => p == SKColor.Parse("#D9D9D9"));
        // For example, 300 purple and 700 grey pixels give 0.3. With no matching pixel at all the
        // result is NaN, and the range check fails.
        return (double)viola / (viola + grigio);
    }
}
