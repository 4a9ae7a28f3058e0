/*
 * Paged, filterable list of bills for one supply. CaricaBollette is the only loader: it restarts
 * at page 0 or continues at paginaSuccessiva. It passes the search text, the contract, the paid
 * filter and an optional due-date range. When there is data it appends this view model as the last
 * item, which the list shows as its load-more row. Status chips, the search panel and the text box
 * all end in Filtra, which reloads from page 0 and broadcasts BolletteFiltraggioEseguitoMessage.
 * The Registra/Deregistra pairs subscribe and unsubscribe the messenger handlers for supply
 * changes and chip toggles.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using MvvmHelpers;

namespace APP_LORLEVEX_3.ViewModels;

public partial class BolletteElencoPageViewModel : BaseViewModel
{
    /// <summary>
    /// This is the page size. A reply with exactly this many bills is taken to mean more may exist.
    /// </summary>
    public const int BollettePerPagina = 8;

    /// <summary>
    /// The chip texts double as filter keys, compared as strings in AggiungiFiltro, RimuoviFiltro
    /// and CaricaBollette.
    /// </summary>
    public const string FiltroPagate = "Pagate";

    public const string FiltroDaPagare = "Da pagare";

    private readonly BillService billService = new();

    /// <summary>
    /// This is the next page to request. It is set to the last loaded page + 1 after each
    /// successful load, so load-more after a restart asks for page 1.
    /// </summary>
    private int paginaSuccessiva;

    public BolletteElencoPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        RefreshCommand = new AsyncRelayCommand(Aggiorna);
        // Load-more continues from paginaSuccessiva and appends to the list without clearing it.
        OnCaricaAltreCommand = new AsyncRelayCommand(() => CaricaBollette(false));
        EseguiRicercaPerTestoDigitatoCommand = new AsyncRelayCommand(Filtra);
        SvuotaRicercaCommand = new AsyncRelayCommand(SvuotaRicerca);
        ApriPannelloRicercaCommand = new RelayCommand(() => PannelloRicercaAperto = true);
        ChiudiPannelloRicercaCommand = new AsyncRelayCommand(ChiudiPannelloRicerca);

        // There is one chip per status. Selecting both or neither applies no paid filter.
        StatoOptions.Add(new ChipOption { Text = FiltroPagate });
        StatoOptions.Add(new ChipOption { Text = FiltroDaPagare });
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand RefreshCommand { get; }

    public IAsyncRelayCommand OnCaricaAltreCommand { get; }

    public IAsyncRelayCommand EseguiRicercaPerTestoDigitatoCommand { get; }

    public IAsyncRelayCommand SvuotaRicercaCommand { get; }

    public IRelayCommand ApriPannelloRicercaCommand { get; }

    public IAsyncRelayCommand ChiudiPannelloRicercaCommand { get; }

    /// <summary>
    /// Le bollette caricate; l'ultimo elemento è questo view model, per la riga "carica altre".
    /// </summary>
    public ObservableRangeCollection<object> Bollette { get; } = new();

    public ObservableRangeCollection<ChipOption> FiltriSelezionati { get; } = new();

    public ObservableRangeCollection<ChipOption> StatoOptions { get; } = new();

    /// <summary>
    /// The date pickers range from ten years back to one year ahead of the day the view model was
    /// created.
    /// </summary>
    public DateTime DataMinimaPerRicerca { get; } = DateTime.Today.AddYears(-10);

    public DateTime DataMassimaPerRicerca { get; } = DateTime.Today.AddYears(1);

    [ObservableProperty]
    private Fornitura fornituraSelezionata;

    [ObservableProperty]
    private bool datiDisponibili;

    [ObservableProperty]
    private bool isRefreshingBollette;

    [ObservableProperty]
    private bool possoProvareACaricareAltriItem;

    [ObservableProperty]
    private bool pannelloRicercaAperto;

    [ObservableProperty]
    private string testoRicerca;

    /// <summary>
    /// Both dates start at today but count as unset. Only an assigned change runs the partial
    /// methods that raise the matching SelezionataDaUI flag.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(FiltroDateScadenzaBollettaCoerente))]
    private DateTime scadenzaBollettaDa = DateTime.Today;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(FiltroDateScadenzaBollettaCoerente))]
    private DateTime scadenzaBollettaA = DateTime.Today;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(FiltroDateScadenzaBollettaCoerente))]
    private bool scadenzaBollettaDaSelezionataDaUI;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(FiltroDateScadenzaBollettaCoerente))]
    private bool scadenzaBollettaASelezionataDaUI;

    /// <summary>
    /// Falso quando entrambe le date di scadenza sono scelte e la prima segue la seconda.
    /// </summary>
    public bool FiltroDateScadenzaBollettaCoerente =>
        !(ScadenzaBollettaDaSelezionataDaUI && ScadenzaBollettaASelezionataDaUI && ScadenzaBollettaDa.Date > ScadenzaBollettaA.Date);

    /// <summary>
    /// Any new value marks its date as chosen, so from then on it bounds the search in
    /// CaricaBollette.
    /// </summary>
    partial void OnScadenzaBollettaDaChanged(DateTime value) => ScadenzaBollettaDaSelezionataDaUI = true;

    partial void OnScadenzaBollettaAChanged(DateTime value) => ScadenzaBollettaASelezionataDaUI = true;

    /// <summary>
    /// There is no guard, so each appearance looks up the default supply again and reloads from
    /// page 0.
    /// </summary>
    public override async Task Inizializza()
    {
        await base.Inizializza();

        FornituraSelezionata = await FornitureHelper.CercaFornituraDefault(((App)App.Current).Forniture);

        await CaricaBollette(true);
    }

    public void RegistraPerCambioFornitura()
    {
        // The IsRegistered check avoids a second registration of the same recipient, which
        // WeakReferenceMessenger would reject by throwing.
        if (!WeakReferenceMessenger.Default.IsRegistered<SetFornituraDefaultMessage>(this))
            WeakReferenceMessenger.Default.Register<SetFornituraDefaultMessage>(this, async (r, m) => await CambiaFornitura(m.Value));
    }

    public void DeregistraPerCambioFornitura()
    {
        WeakReferenceMessenger.Default.Unregister<SetFornituraDefaultMessage>(this);
    }

    public void RegistraPerChipAttivato()
    {
        if (!WeakReferenceMessenger.Default.IsRegistered<FilterChipActivatedMessage>(this))
            WeakReferenceMessenger.Default.Register<FilterChipActivatedMessage>(this, async (r, m) => await AggiungiFiltro(m.Value));
    }

    public void DeregistraPerChipAttivato()
    {
        WeakReferenceMessenger.Default.Unregister<FilterChipActivatedMessage>(this);
    }

    public void RegistraPerChipDisattivato()
    {
        if (!WeakReferenceMessenger.Default.IsRegistered<FilterChipDeactivatedMessage>(this))
            WeakReferenceMessenger.Default.Register<FilterChipDeactivatedMessage>(this, async (r, m) => await RimuoviFiltro(m.Value));
    }

    public void DeregistraPerChipDisattivato()
    {
        WeakReferenceMessenger.Default.Unregister<FilterChipDeactivatedMessage>(this);
    }

    private async Task CambiaFornitura(Fornitura fornitura)
    {
        // The new supply is stored as the default before the list reloads for it from page 0.
        await FornitureHelper.ImpostaFornituraDefault(fornitura);

        FornituraSelezionata = fornitura;

        await CaricaBollette(true);
    }

    /// <summary>
    /// Un chip di stato attivato entra tra i filtri selezionati; a pannello chiuso l'elenco si filtra subito.
    /// </summary>
    private async Task AggiungiFiltro(string filtro)
    {
        var opzione = StatoOptions.FirstOrDefault(x => x.Text == filtro);
        // A text matching no status chip, or a chip already selected, changes nothing.
        if (opzione is null || FiltriSelezionati.Contains(opzione))
            return;

        FiltriSelezionati.Add(opzione);

        // While the panel is open, the change waits for ChiudiPannelloRicerca, which applies all
        // filters at once.
        if (!PannelloRicercaAperto)
            await Filtra();
    }

    private async Task RimuoviFiltro(string filtro)
    {
        var opzione = FiltriSelezionati.FirstOrDefault(x => x.Text == filtro);
        if (opzione is null)
            return;

        // IsActive is cleared so that the chip's state matches the removal.
        opzione.IsActive = false;
        FiltriSelezionati.Remove(opzione);

        if (!PannelloRicercaAperto)
            await Filtra();
    }

    /// <summary>
    /// Chiude il pannello applicando i filtri scelti; con un intervallo di date non coerente il pannello resta aperto.
    /// </summary>
    private async Task ChiudiPannelloRicerca()
    {
        // With an incoherent date range the panel stays open and no message is shown.
        if (!FiltroDateScadenzaBollettaCoerente)
            return;

        PannelloRicercaAperto = false;

        await Filtra();
    }

    private async Task SvuotaRicerca()
    {
        TestoRicerca = string.Empty;

        await Filtra();
    }

    private async Task Aggiorna()
    {
        await CaricaBollette(true);

        // This stops the pull-to-refresh indicator after the reload, failures included, because
        // CaricaBollette returns normally on error.
        IsRefreshingBollette = false;
    }

    private async Task Filtra()
    {
        await CaricaBollette(true);

        WeakReferenceMessenger.Default.Send(new BolletteFiltraggioEseguitoMessage(true));
    }

    /// <summary>
    /// Carica una pagina di bollette della fornitura selezionata con i filtri attivi: la prima (da capo) o la successiva.
    /// </summary>
    private async Task CaricaBollette(bool daCapo)
    {
        // With no supply, no call is made: the list is emptied and both flags are cleared.
        if (FornituraSelezionata is null)
        {
            Bollette.Clear();
            PossoProvareACaricareAltriItem = false;
            DatiDisponibili = false;
            return;
        }

        var pagina = daCapo ? 0 : paginaSuccessiva;

        // The paid filter is built from the two chips. Both selected or neither gives null,
        // meaning all bills. Only "Pagate" gives true, and only "Da pagare" gives false.
        var pagate = FiltriSelezionati.Any(x => x.Text == FiltroPagate);
        var daPagare = FiltriSelezionati.Any(x => x.Text == FiltroDaPagare);

        try
        {
            IsBusy = true;

            // Each date is sent only if the user chose it; otherwise null leaves that side of the
            // range open.
            var risposta = await billService.GetBillsBasicInfoAsync(
                TestoRicerca,
                FornituraSelezionata.ContractId,
                pagate == daPagare ? null : pagate,
                ScadenzaBollettaDaSelezionataDaUI ? ScadenzaBollettaDa : null,
                ScadenzaBollettaASelezionataDaUI ? ScadenzaBollettaA : null,
                BollettePerPagina,
                pagina);

            if (!risposta.Success)
            {
                // The error modal offers RefreshCommand as its retry, and the list stays as it
                // was.
                MessagesHelper.SendMessageShowStandardError(risposta.Message, RefreshCommand);
                return;
            }

            var nuove = risposta.Data.Select(Bolletta.Da).ToList();

            // On load-more the sentinel is removed before appending, so that it ends up last
            // again.
            if (daCapo)
                Bollette.Clear();
            else
                Bollette.Remove(this);

            Bollette.AddRange(nuove);

            // paginaSuccessiva advances only after a successful reply.
            paginaSuccessiva = pagina + 1;
            // For example, 8 bills returned gives true and 5 gives false. If the last page is
            // exactly full, one further load returns 0 bills and sets this to false.
            PossoProvareACaricareAltriItem = nuove.Count == BollettePerPagina;
            DatiDisponibili = Bollette.Count > 0;

            // The sentinel is added only to a non-empty list. Being a BaseViewModel, it is what
            // ListViewLoadMoreTemplateSelector shows as the load-more row.
            if (DatiDisponibili)
                Bollette.Add(this);
        }
        finally
        {
            IsBusy = false;
        }
    }
}
