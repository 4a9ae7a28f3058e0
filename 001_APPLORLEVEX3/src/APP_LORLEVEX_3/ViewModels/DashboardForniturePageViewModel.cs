/*
 * Drives the dashboard for a customer who has supplies. It loads the supplies into the list held
 * by the App, picks the default one, and then loads these in parallel for that supply: top cards,
 * last bills, billed consumption, service statuses and products. Each loader sets its own loading
 * flag and, where there is one, an error flag, then assigns a new collection so the bindings see
 * one replacement. Widget settings read from local storage decide which sections show.
 * AggiornaWidgetPerFornitura must rerun whenever the widgets, the default supply, the products or
 * the bottom banners change, because it derives the electricity chart flag and the visible product
 * and banner lists from them. Navigation passes the default supply to the target page as the
 * "Fornitura" query parameter.
 */
using System.Globalization;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ReservedArea.Contract;
using LORLEVEX.CLIENT_DLL.Periodi;
using MvvmHelpers;
using Newtonsoft.Json;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Dashboard del cliente con forniture: la fornitura predefinita e le card dei suoi dati (banner, punteggio green,
/// notifiche, banner Pelrora, ultime bollette, consumi fatturati, servizi, prodotti), mostrate secondo i widget attivi.
/// </summary>
public partial class DashboardForniturePageViewModel : BaseViewModel, IQueryAttributable
{
    /// <summary>
    /// Italian culture, so the month abbreviation in consumption labels is written in Italian
    /// whatever the device language is.
    /// </summary>
    private static readonly CultureInfo Italiano = new("it-IT");

    /// <summary>
    /// Each service is created here, one instance per view model, and reused by every load.
    /// </summary>
    private readonly ContractService contractService = new();
    private readonly ContractServicesService contractServicesService = new();
    private readonly ProductService productService = new();
    private readonly EnergyEfficiencyService energyEfficiencyService = new();
    private readonly OfferService offerService = new();
    private readonly CustomerService customerService = new();

    /// <summary>
    /// Full product list from the last CaricaProdotti. It is kept even while the products widget is
    /// off, so turning the widget back on shows the products again without a new request.
    /// </summary>
    private List<Prodotto> prodotti = new();
    /// <summary>
    /// Banners whose Position is "BOTTOM", filled by CaricaTopCards and shown through
    /// ListaBannerBottom only while the banner widget is on.
    /// </summary>
    private List<Banner> bannerBottom = new();
    /// <summary>
    /// These two flags start true and InitWidget overwrites them. They are plain fields because
    /// they only filter lists inside AggiornaWidgetPerFornitura.
    /// </summary>
    private bool widgetProdottiAttivo = true;
    private bool widgetBannerAttivo = true;
    /// <summary>
    /// Set from the "ricarica" navigation parameter and read once by the next Inizializza, which
    /// then reloads the service statuses.
    /// </summary>
    private bool ricarica;

    public DashboardForniturePageViewModel()
    {
        // Pull-to-refresh reloads everything, starting from the list of supplies.
        RefreshCommand = new AsyncRelayCommand(Aggiorna);
        GestisciWidgetCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("WidgetsPage"));
        LinkBolletteCommand = new AsyncRelayCommand(() => ApriPaginaFornitura("BolletteElencoPage"));
        LinkFornituraCommand = new AsyncRelayCommand(() => ApriPaginaFornitura("FornituraPage"));
        // The gas page opens only when the default supply is gas. Any other type, or no default,
        // opens the electricity page.
        LinkAutoletturaCommand = new AsyncRelayCommand(() => ApriPaginaFornitura(FornituraSelezionataComeDefault?.TipoAsEnum == TipoFornitura.Gas ? "AutoletturaGasPage" : "AutoletturaLucePage"));
        LinkConsumiCommand = new AsyncRelayCommand(() => ApriPaginaFornitura("LettureConsumiElencoPage"));
        LinkGraficoConsumiCommand = new AsyncRelayCommand(() => ApriPaginaFornitura("GraficoConsumiEEPage"));
        LinkGreenCommand = new AsyncRelayCommand(() => ApriPaginaFornitura("GreenDetailPage"));
        LinkProdottoCommand = new AsyncRelayCommand<string>(ApriProdotto);
        // The bool comes from the binding and says whether services can be edited. If the service
        // load failed, ServiziFornitura is null, the status is null, and the activation page
        // opens.
        LinkServizioEmailCommand = new AsyncRelayCommand<bool>(modificabili => ApriServizio(modificabili, ServiziFornitura?.StatoEmailAsEnum, "ServizioEmailModificaPage", "ServizioEmailAttivazionePage"));
        LinkServizioSmsCommand = new AsyncRelayCommand<bool>(modificabili => ApriServizio(modificabili, ServiziFornitura?.StatoSmsAsEnum, "ServizioSmsModificaPage", "ServizioSmsAttivazionePage"));
        // Bank domiciliation has no in-app page: ApriDomiciliazione opens the reserved-area
        // website instead.
        LinkServizioBankCommand = new AsyncRelayCommand<bool>(ApriDomiciliazione);
        LinkBannerCommand = new AsyncRelayCommand<string>(ApriBanner);
        DettaglioNotificaCommand = new RelayCommand<string>(MostraNotifica);

        // Card width is 80% of the screen width in device-independent units. For example, 1080
        // pixels at density 3 gives 360 units, and 360 × 0.8 = 288.
        LarghezzaCard = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density * 0.8;
    }

    public IAsyncRelayCommand RefreshCommand { get; }
    public IAsyncRelayCommand GestisciWidgetCommand { get; }
    public IAsyncRelayCommand LinkBolletteCommand { get; }
    public IAsyncRelayCommand LinkFornituraCommand { get; }
    public IAsyncRelayCommand LinkAutoletturaCommand { get; }
    public IAsyncRelayCommand LinkConsumiCommand { get; }
    public IAsyncRelayCommand LinkGraficoConsumiCommand { get; }
    public IAsyncRelayCommand LinkGreenCommand { get; }
    public IAsyncRelayCommand<string> LinkProdottoCommand { get; }
    public IAsyncRelayCommand<bool> LinkServizioEmailCommand { get; }
    public IAsyncRelayCommand<bool> LinkServizioSmsCommand { get; }
    public IAsyncRelayCommand<bool> LinkServizioBankCommand { get; }
    public IAsyncRelayCommand<string> LinkBannerCommand { get; }
    public IRelayCommand<string> DettaglioNotificaCommand { get; }

    #region [PROPRIETA']

    /// <summary>
    /// Every loader reads ContractId from this property, so it must be set before they run.
    /// </summary>
    [ObservableProperty]
    private Fornitura fornituraSelezionataComeDefault;

    [ObservableProperty]
    private bool isRefreshing;

    [ObservableProperty]
    private double larghezzaCard;

    /// <summary>
    /// Mixed card types in display order: top banners, the green card, notifications, then the
    /// Pelrora cards.
    /// </summary>
    [ObservableProperty]
    private ObservableRangeCollection<object> topCards = new();

    [ObservableProperty]
    private bool caricamentoTopCardsVisibile;

    [ObservableProperty]
    private bool caricamentoFornituraVisibile;

    /// <summary>
    /// Stays null until the first bill load finishes.
    /// </summary>
    [ObservableProperty]
    private ObservableRangeCollection<Bolletta> listaBollette;

    [ObservableProperty]
    private bool caricamentoBolletteVisibile;

    [ObservableProperty]
    private bool erroreScaricamentoBollette;

    [ObservableProperty]
    private ObservableRangeCollection<Consumo> listaConsumi;

    [ObservableProperty]
    private bool caricamentoConsumiVisibile;

    [ObservableProperty]
    private bool erroreScaricamentoConsumi;

    /// <summary>
    /// Null when the status request fails. The service commands then see a null status.
    /// </summary>
    [ObservableProperty]
    private Servizi serviziFornitura;

    [ObservableProperty]
    private bool caricamentoServiziVisibile;

    [ObservableProperty]
    private bool erroreScaricamentoServizi;

    [ObservableProperty]
    private ObservableRangeCollection<Prodotto> listaProdotti = new();

    [ObservableProperty]
    private ObservableRangeCollection<Banner> listaBannerBottom = new();

    [ObservableProperty]
    private bool widgetBolletteAttivo;

    [ObservableProperty]
    private bool widgetFornituraAttivo;

    [ObservableProperty]
    private bool widgetAutoletturaAttivo;

    [ObservableProperty]
    private bool widgetConsumiAttivo;

    [ObservableProperty]
    private bool widgetConsumiEEAttivo;

    [ObservableProperty]
    private bool widgetServiziAttivo;

    /// <summary>
    /// A separate modal for notification detail. It is replaced as a whole object to show it.
    /// </summary>
    [ObservableProperty]
    private GenericModalViewModel genericModalNotifica = new();

    #endregion

    /// <summary>
    /// Only a value that parses as a bool changes ricarica. A missing or unparsable parameter
    /// leaves the previous value.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("ricarica", out var valore) && bool.TryParse(valore?.ToString(), out var richiesta))
            ricarica = richiesta;
    }

    /// <summary>
    /// Alla prima comparsa carica forniture e card; alle successive rilegge i widget, ricarica i servizi al ritorno
    /// da una loro modifica (parametro "ricarica") e, se nel frattempo è stata scelta un'altra fornitura
    /// predefinita, ricarica le card per quella.
    /// </summary>
    public override async Task Inizializza()
    {
        // Widgets are read again on every appearance, so changes made on WidgetsPage show when the
        // user returns.
        await InitWidget();

        // On the first appearance CaricaForniture already picks the default and loads every card,
        // so the later steps are skipped.
        if (!inizializzato)
        {
            inizializzato = true;
            await CaricaForniture();
            return;
        }

        if (ricarica)
        {
            // Reset before loading, so one return from a service page causes exactly one reload.
            ricarica = false;
            await CaricaServizi();
        }

        // Another page may have stored a different default. The page switches only when the stored
        // ID differs from the current one and matches a supply in the App list; otherwise the
        // current cards stay.
        var idFornituraDefault = await FornitureHelper.GetFornituraIDPerUtenteLoggato();
        if (idFornituraDefault is not null && idFornituraDefault != FornituraSelezionataComeDefault?.ContractId
            && ((App)Application.Current).Forniture.FirstOrDefault(x => x.ContractId == idFornituraDefault) is { } fornitura)
            await CambiaFornituraDefault(fornitura);
    }

    /// <summary>
    /// Imposta la fornitura come predefinita per l'utente e ricarica le card per quella.
    /// </summary>
    public async Task CambiaFornituraDefault(Fornitura fornitura)
    {
        // Null when no default could be found; the page is then left as it is.
        if (fornitura is null)
            return;

        var forniture = ((App)Application.Current).Forniture;
        // Uses the App list's instance with the same ContractId, so the flag change below and the
        // selection act on the shared object.
        fornitura = forniture.FirstOrDefault(x => x.ContractId == fornitura.ContractId) ?? fornitura;
        // Clears the flag on every supply before the helper stores the new default.
        forniture.ForEach(x => x.SelezionataComeDefault = false);

        await FornitureHelper.ImpostaFornituraDefault(fornitura);
        FornituraSelezionataComeDefault = fornitura;
        // Runs before the loads because the electricity chart flag depends on the new supply's
        // type.
        AggiornaWidgetPerFornitura();

        // The five loads run concurrently and each writes only its own properties. CaricaTopCards
        // and CaricaProdotti both rerun AggiornaWidgetPerFornitura, so the lists are right
        // whichever finishes last.
        await Task.WhenAll(CaricaTopCards(), CaricaBollette(), CaricaConsumi(), CaricaServizi(), CaricaProdotti());
    }

    /// <summary>
    /// Se il cliente non ha ancora espresso i consensi privacy, mostra il popup per darli (salvo che la pagina stia
    /// già mostrando un altro messaggio).
    /// </summary>
    public async Task CheckStatoPrivacy()
    {
        // A failed status request shows nothing.
        var risposta = await customerService.GetCustomerPrivacyStatusAsync();
        // If another modal is already showing, the privacy popup is skipped rather than replacing
        // it.
        if (!risposta.Success || ModalData.ShowModal)
            return;

        var stato = risposta.Data;
        // The popup appears only when at least one of the three consents is null. An answer of
        // false still counts as expressed.
        if (stato.MarketingPrivacy is not null && stato.ThirdPartyMarketingPrivacy is not null && stato.ProfilingPrivacy is not null)
            return;

        ShowModalDialog(new FeedbackModalViewModel
        {
            Type = FeedbackModalType.Warning,
            TextTitleRow1 = "Privacy",
            TextTitleRow2 = "I tuoi consensi",
            TextMessageFormatted = new FormattedString { Spans = { new Span { Text = stato.PrivacyText } } },
            ShowButton = true,
            TextButton = "Acconsento",
            ExecuteOnButtonCommand = new AsyncRelayCommand(AccettaPrivacy)
        });
    }

    private async Task AccettaPrivacy()
    {
        // Accepting grants all three consents in one call. Only a failure gives visible feedback.
        var risposta = await customerService.UpdatePrivacyAsync(true, true, true);
        if (!risposta.Success)
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
    }

    private async Task Aggiorna()
    {
        // IsRefreshing drives the refresh indicator. CaricaForniture also awaits every card load,
        // so the indicator stops only when everything is loaded.
        IsRefreshing = true;
        await CaricaForniture();
        IsRefreshing = false;
    }

    private async Task CaricaForniture()
    {
        CaricamentoFornituraVisibile = true;
        var risposta = await contractService.GetContractsBasicInfoAsync();
        CaricamentoFornituraVisibile = false;

        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        var forniture = ((App)Application.Current).Forniture;
        // The App's list is refilled in place rather than replaced, so anything holding the same
        // list sees the new supplies.
        forniture.Clear();
        forniture.AddRange(risposta.Data.Select(Fornitura.Da));

        // If no default is found, CambiaFornituraDefault receives null and loads nothing.
        await CambiaFornituraDefault(await FornitureHelper.CercaFornituraDefault(forniture));
    }

    #region [WIDGET]

    /// <summary>
    /// Legge i widget attivi dell'utente (quelli predefiniti se non ne ha ancora).
    /// </summary>
    private async Task InitWidget()
    {
        var app = (App)Application.Current;
        // Called before reading storage so that the stored widget list for this user is prepared
        // first.
        await app.InitWidget(app.Username);

        // Storage holds the widgets of every user, so only the entries for the current username
        // are used.
        var widgets = JsonConvert.DeserializeObject<List<Widget>>(await LocalStorage.Get("KEY_SECSTORAGE_WIDGET"))
            .Where(x => x.UserName == app.Username)
            .ToList();
        // A widget type with no stored entry counts as active, so it shows by default.
        bool Attivo(string tipologia) => widgets.FirstOrDefault(x => x.Tipologia == tipologia)?.Attivo ?? true;

        WidgetBolletteAttivo = Attivo("Bollette");
        WidgetFornituraAttivo = Attivo("Fornitura");
        WidgetAutoletturaAttivo = Attivo("Autolettura");
        WidgetConsumiAttivo = Attivo("Consumi");
        WidgetServiziAttivo = Attivo("Servizi");
        widgetProdottiAttivo = Attivo("Prodotti");
        widgetBannerAttivo = Attivo("Banner");
        AggiornaWidgetPerFornitura();
    }

    private void AggiornaWidgetPerFornitura()
    {
        // The electricity consumption chart shows only when the consumption widget is on and the
        // default supply is EE. A gas supply, or no supply, gives false.
        WidgetConsumiEEAttivo = WidgetConsumiAttivo && FornituraSelezionataComeDefault?.TipoAsEnum == TipoFornitura.EE;
        // Builds new collections from the full lists each time, so hidden items come back when a
        // widget is reactivated.
        ListaProdotti = new ObservableRangeCollection<Prodotto>(widgetProdottiAttivo ? prodotti : new List<Prodotto>());
        ListaBannerBottom = new ObservableRangeCollection<Banner>(widgetBannerAttivo ? bannerBottom : new List<Banner>());
    }

    #endregion

    #region [CARD]

    private async Task CaricaTopCards()
    {
        CaricamentoTopCardsVisibile = true;
        // ContractId is read once, so all four requests target the same contract.
        var contractId = FornituraSelezionataComeDefault.ContractId;

        var banner = offerService.GetReservedAreaBannersByContractIdAsync(contractId);
        var green = contractServicesService.GetContractGreenScoreInfoAsync(contractId);
        var notifiche = contractService.GetNotificationsAsync(contractId);
        var pelrora = energyEfficiencyService.GetBannerPelroraAsync();
        // The four requests run concurrently. The results are read only after all of them
        // complete.
        await Task.WhenAll(banner, green, notifiche, pelrora);

        var cards = new List<object>();
        // If the banner request fails, there are no banners: both the top cards and the bottom
        // list come out empty.
        var banners = banner.Result.Success ? banner.Result.Data.ToList() : new List<AdvertisingBannerDTOOut>();
        cards.AddRange(banners.Where(x => x.Position != "BOTTOM").Select(Banner.Da));

        // A green card is always present. On failure it is a placeholder with DatiDisponibili
        // false.
        cards.Add(green.Result.Success ? GreenDetailPageViewModel.CreaGreenCard(green.Result.Data) : new GreenCard { DatiDisponibili = false });

        // One card per notification. A failed request or an empty result gives a single
        // placeholder card instead.
        if (notifiche.Result.Success && notifiche.Result.Data.Any())
            cards.AddRange(notifiche.Result.Data.Select(x => new Notifica { Titolo = x.Title, Testo = x.Text, DatiDisponibili = true }));
        else
            cards.Add(new Notifica { DatiDisponibili = false });

        // The Pelrora task's result is appended directly as a sequence of cards.
        cards.AddRange(pelrora.Result);

        // Bottom banners are kept apart from the carousel and reach the view through
        // AggiornaWidgetPerFornitura below.
        bannerBottom = banners.Where(x => x.Position == "BOTTOM").Select(Banner.Da).ToList();
        TopCards = new ObservableRangeCollection<object>(cards);
        AggiornaWidgetPerFornitura();
        CaricamentoTopCardsVisibile = false;
    }

    private async Task CaricaBollette()
    {
        CaricamentoBolletteVisibile = true;
        var risposta = await contractService.GetLastBillsAsync(FornituraSelezionataComeDefault.ContractId);
        // On failure the error flag is set and the list becomes empty, so older bills from a
        // previous supply are not left showing.
        ErroreScaricamentoBollette = !risposta.Success;
        // Both ends of the period are formatted with the dd/MM/yyyy pattern and joined by " - ".
        // Paid maps to Pagata and anything else to DaPagare.
        ListaBollette = new ObservableRangeCollection<Bolletta>(risposta.Success
            ? risposta.Data.Select(x => new Bolletta
            {
                DescrizionePeriodo = $"{x.PeriodFrom:dd/MM/yyyy} - {x.PeriodTo:dd/MM/yyyy}",
                Importo = x.Amount,
                StatoPagamento = x.Paid ? StatoPagamento.Pagata : StatoPagamento.DaPagare
            })
            : Enumerable.Empty<Bolletta>());
        CaricamentoBolletteVisibile = false;
    }

    private async Task CaricaConsumi()
    {
        CaricamentoConsumiVisibile = true;
        var risposta = await contractService.GetConsumptionDataAsync(FornituraSelezionataComeDefault.ContractId);
        // Same error handling as the bills: a failure sets the flag and empties the list.
        ErroreScaricamentoConsumi = !risposta.Success;
        // Every period takes its type from the whole response: exactly "GAS" gives gas, and any
        // other value gives EE. Labels use the Italian abbreviated month and a two-digit year.
        ListaConsumi = new ObservableRangeCollection<Consumo>(risposta.Success
            ? risposta.Data.Periods.Select(x => new Consumo
            {
                Tipo = risposta.Data.ContractType == "GAS" ? CommoditaEnum.Gas : CommoditaEnum.EE,
                DataA = x.PeriodTo,
                DescrizionePeriodo = x.PeriodTo.ToString("MMM yy", Italiano),
                Smc = x.Smc,
                F1 = x.F1,
                F2 = x.F2,
                F3 = x.F3
            })
            : Enumerable.Empty<Consumo>());
        CaricamentoConsumiVisibile = false;
    }

    private async Task CaricaServizi()
    {
        CaricamentoServiziVisibile = true;
        var risposta = await contractService.GetSingleContractServicesStatusAsync(FornituraSelezionataComeDefault.ContractId);
        ErroreScaricamentoServizi = !risposta.Success;
        // Each status string goes through DaStatoServizio, so an unknown value becomes NonAttivo.
        ServiziFornitura = risposta.Success
            ? new Servizi
            {
                StatoEmailAsEnum = DaStatoServizio(risposta.Data.EmailBillStatus),
                StatoSmsAsEnum = DaStatoServizio(risposta.Data.SmsStatus),
                StatoBankAsEnum = DaStatoServizio(risposta.Data.BankDomiciliationStatus),
                ServiziModificabili = risposta.Data.ServicesEditable
            }
            : null;
        CaricamentoServiziVisibile = false;
    }

    private async Task CaricaProdotti()
    {
        var risposta = await productService.GetProductsAsync();
        // A failed request replaces the previous products with an empty list.
        prodotti = risposta.Success ? risposta.Data.Select(Prodotto.Da).ToList() : new List<Prodotto>();
        AggiornaWidgetPerFornitura();
    }

    /// <summary>
    /// Enum.TryParse matches the enum names case-sensitively by default. A null or unmatched string
    /// falls back to NonAttivo.
    /// </summary>
    private static StatoServizio DaStatoServizio(string stato) =>
        Enum.TryParse<StatoServizio>(stato, out var statoServizio) ? statoServizio : StatoServizio.NonAttivo;

    #endregion

    #region [NAVIGAZIONE]

    /// <summary>
    /// Apre una pagina per la fornitura predefinita.
    /// </summary>
    private Task ApriPaginaFornitura(string pagina)
    {
        // The target page receives the default supply under the "Fornitura" key.
        return Shell.Current.GoToAsync(pagina, new Dictionary<string, object> { { "Fornitura", FornituraSelezionataComeDefault } });
    }

    private Task ApriProdotto(string idProdotto)
    {
        // The product is looked up by GuidId in the full list. An unknown ID does nothing.
        var prodotto = prodotti.FirstOrDefault(x => x.GuidId == idProdotto);
        if (prodotto is null)
            return Task.CompletedTask;

        // IsCaldaia decides between the two product pages. Both pages get the supply and the
        // product's GuidId.
        return Shell.Current.GoToAsync(prodotto.IsCaldaia ? "ProdottoCaldaiaPage" : "ProdottoStandardPage", new Dictionary<string, object>
        {
            { "Fornitura", FornituraSelezionataComeDefault },
            { "GuidId", prodotto.GuidId }
        });
    }

    /// <summary>
    /// Apre la modifica del servizio se è attivo, altrimenti l'attivazione; se i servizi non sono modificabili mostra un popup.
    /// </summary>
    private Task ApriServizio(bool modificabili, StatoServizio? stato, string paginaModifica, string paginaAttivazione)
    {
        if (!modificabili)
        {
            MostraServiziNonModificabili();
            return Task.CompletedTask;
        }

        // Only Attivo opens the edit page. Any other status, or null, opens activation.
        return ApriPaginaFornitura(stato == StatoServizio.Attivo ? paginaModifica : paginaAttivazione);
    }

    /// <summary>
    /// La domiciliazione bancaria si gestisce dall'area riservata sul sito.
    /// </summary>
    private async Task ApriDomiciliazione(bool modificabili)
    {
        if (!modificabili)
        {
            MostraServiziNonModificabili();
            return;
        }

        // The website address comes from local storage. If it is missing or blank, nothing
        // happens.
        var urlAreaRiservata = await LocalStorage.Get("KEY_SECSTORAGE_URL_AREA_RISERVATA");
        if (!string.IsNullOrWhiteSpace(urlAreaRiservata))
            await Browser.Default.OpenAsync(urlAreaRiservata, BrowserLaunchMode.SystemPreferred);
    }

    private void MostraServiziNonModificabili()
    {
        ShowModalPopup(new PopupModalViewModel
        {
            TextTitle = "Servizi non modificabili",
            TextMessage = "Al momento non è possibile modificare i servizi di questa fornitura: c'è già una richiesta in corso oppure la fornitura non è attiva."
        });
    }

    /// <summary>
    /// Un banner apre l'indirizzo nel browser o la pagina dell'app che indica.
    /// </summary>
    private Task ApriBanner(string link)
    {
        if (string.IsNullOrWhiteSpace(link))
            return Task.CompletedTask;

        // Only an absolute http or https address opens the browser. Any other text is treated as
        // an app route and opened with the supply, for example "FornituraPage".
        if (Uri.TryCreate(link, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            return Browser.Default.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);

        return ApriPaginaFornitura(link);
    }

    private void MostraNotifica(string titolo)
    {
        // The notification is found by title among real notification cards. Placeholder cards
        // never match, and with duplicate titles the first one wins.
        if (TopCards.OfType<Notifica>().FirstOrDefault(x => x.DatiDisponibili && x.Titolo == titolo) is not { } notifica)
            return;

        // A new instance is assigned so the bound modal receives a property change.
        GenericModalNotifica = new GenericModalViewModel
        {
            TextTitle = notifica.Titolo,
            TextMessage = notifica.Testo,
            ShowModal = true
        };
    }

    #endregion
}
