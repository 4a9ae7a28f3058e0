/*
 * Pages through the readings and consumptions of the selected supply eight at a time, optionally
 * within a date range from a search panel. CaricaLetture reloads from page 0 and replaces the
 * list, while CaricaAltre appends the next page. Both read through LeggiPagina, which passes the
 * applied filters to the service and decides whether another page may exist. The view model itself
 * always sits last in the list as the load-more row, and choosing another supply through the
 * messenger reloads from page 0.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using APP_LORLEVEX_3.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using galneRix.Com.Models.DTO.ERP;
using MvvmHelpers;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Letture e consumi della fornitura selezionata, una pagina alla volta: l'ultimo elemento della lista è
/// questo view model, che la pagina mostra come riga "carica altre".
/// </summary>
public partial class LettureConsumiElencoPageViewModel : BaseFornituraViewModel
{
    /// <summary>
    /// Page size. It is also the test for more data: only a page that comes back with exactly 8
    /// items allows another request.
    /// </summary>
    private const int ElementiPerPagina = 8;

    private readonly ReadingService readingService = new();
    /// <summary>
    /// Zero-based index of the last page loaded. It only moves after a successful read.
    /// </summary>
    private int pagina;
    /// <summary>
    /// Filters actually sent to the service. They are copied from the panel only by
    /// FiltraDaPannello, so editing the panel dates alone does not change the results.
    /// </summary>
    private DateTime? filtroDa;
    private DateTime? filtroA;

    public LettureConsumiElencoPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        RefreshCommand = new AsyncRelayCommand(Aggiorna);
        OnCaricaAltreCommand = new AsyncRelayCommand(CaricaAltre);
        ApriPannelloRicercaCommand = new RelayCommand(() => PannelloRicercaAperto = true);
        ChiudiPannelloRicercaCommand = new RelayCommand(() => PannelloRicercaAperto = false);
        FiltraDaPannelloCommand = new AsyncRelayCommand(FiltraDaPannello);
        ResetRicercaCommand = new AsyncRelayCommand(ResetRicerca);

        // L'utente ha scelto un'altra fornitura dalla barra in basso
        WeakReferenceMessenger.Default.Register<SetFornituraDefaultMessage>(this, async (r, m) =>
        {
            FornituraSelezionata = m.Value;
            await CaricaLetture();
        });
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand RefreshCommand { get; }

    public IAsyncRelayCommand OnCaricaAltreCommand { get; }

    public IRelayCommand ApriPannelloRicercaCommand { get; }

    public IRelayCommand ChiudiPannelloRicercaCommand { get; }

    public IAsyncRelayCommand FiltraDaPannelloCommand { get; }

    public IAsyncRelayCommand ResetRicercaCommand { get; }

    #region [PROPRIETA']

    [ObservableProperty]
    private ObservableRangeCollection<object> lettureConsumi = new();

    [ObservableProperty]
    private bool datiDisponibili = true;

    [ObservableProperty]
    private bool isRefreshingLettureConsumi;

    [ObservableProperty]
    private bool possoProvareACaricareAltriItem;

    [ObservableProperty]
    private bool pannelloRicercaAperto;

    [ObservableProperty]
    private bool ricercaCustomEffettuata;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(FiltroDatePeriodoRiferimentoCoerente), nameof(PossoFiltrare))]
    private DateTime periodoRiferimentoDa = DateTime.Today;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(FiltroDatePeriodoRiferimentoCoerente), nameof(PossoFiltrare))]
    private DateTime periodoRiferimentoA = DateTime.Today;

    /// <summary>
    /// DateTime properties always hold a value, today by default, so these flags record whether the
    /// user actually picked each date.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(FiltroDatePeriodoRiferimentoCoerente), nameof(PossoFiltrare))]
    private bool periodoRiferimentoDaSelezionatoDaUI;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(FiltroDatePeriodoRiferimentoCoerente), nameof(PossoFiltrare))]
    private bool periodoRiferimentoASelezionatoDaUI;

    /// <summary>
    /// Falso quando sono scelte entrambe le date e la data "A" viene prima della data "Da".
    /// </summary>
    public bool FiltroDatePeriodoRiferimentoCoerente =>
        !PeriodoRiferimentoDaSelezionatoDaUI || !PeriodoRiferimentoASelezionatoDaUI || PeriodoRiferimentoA >= PeriodoRiferimentoDa;

    /// <summary>
    /// Needs at least one picked date and a coherent range. For example, with both picked and "A"
    /// one day before "Da" it is false, and with only "Da" picked it is true whatever "A" holds.
    /// </summary>
    public bool PossoFiltrare =>
        (PeriodoRiferimentoDaSelezionatoDaUI || PeriodoRiferimentoASelezionatoDaUI) && FiltroDatePeriodoRiferimentoCoerente;

    #endregion

    public override async Task Inizializza()
    {
        if (inizializzato)
            return;

        await base.Inizializza();

        // Its return value is not used here; CaricaLetture then checks FornituraSelezionata
        // itself.
        await FornituraCorrente();

        await CaricaLetture();
    }

    private async Task Aggiorna()
    {
        await CaricaLetture();
        // The pull-to-refresh indicator is turned off even when the load failed, since
        // CaricaLetture returns normally in that case.
        IsRefreshingLettureConsumi = false;
    }

    private async Task FiltraDaPannello()
    {
        // The same check the button relies on, repeated so that a stale command state cannot apply
        // an invalid range.
        if (!PossoFiltrare)
            return;

        // A side the user did not pick is sent as null, which leaves the range open on that side.
        filtroDa = PeriodoRiferimentoDaSelezionatoDaUI ? PeriodoRiferimentoDa : null;
        filtroA = PeriodoRiferimentoASelezionatoDaUI ? PeriodoRiferimentoA : null;
        RicercaCustomEffettuata = true;
        PannelloRicercaAperto = false;

        await CaricaLetture();
    }

    private async Task ResetRicerca()
    {
        // The panel dates keep their values but are ignored once both flags are false.
        PeriodoRiferimentoDaSelezionatoDaUI = false;
        PeriodoRiferimentoASelezionatoDaUI = false;
        filtroDa = null;
        filtroA = null;
        RicercaCustomEffettuata = false;
        PannelloRicercaAperto = false;

        await CaricaLetture();
    }

    /// <summary>
    /// Ricarica la lista dalla prima pagina.
    /// </summary>
    private async Task CaricaLetture()
    {
        // With no supply there is no call at all, just the empty state.
        if (FornituraSelezionata is null)
        {
            DatiDisponibili = false;
            return;
        }

        var letture = await LeggiPagina(0);
        // A failed read leaves the list and the page index as they were.
        if (letture is null)
            return;

        pagina = 0;
        // ReplaceRange swaps the whole content in one step, with this view model appended as the
        // trailing load-more row.
        LettureConsumi.ReplaceRange(letture.Cast<object>().Append(this));
        // An empty first page shows the empty state, although the load-more row is still in the
        // list.
        DatiDisponibili = letture.Count > 0;
    }

    private async Task CaricaAltre()
    {
        // False after a short page, so the load-more row stops fetching once the end is reached.
        if (!PossoProvareACaricareAltriItem)
            return;

        var letture = await LeggiPagina(pagina + 1);
        if (letture is null)
            return;

        pagina++;
        // The load-more row is taken out and appended again after the new items so it stays last.
        // For example, 8 readings plus the row, then a page of 3, gives 11 readings plus the row,
        // with no further loads.
        LettureConsumi.Remove(this);
        LettureConsumi.AddRange(letture.Cast<object>().Append(this));
    }

    private async Task<List<LetturaConsumo>> LeggiPagina(int numeroPagina)
    {
        SetIsBusy(true);
        try
        {
            // The page number is zero-based, and the filter dates may be null.
            var risposta = await readingService.GetReadingsAsync(FornituraSelezionata.ContractId, filtroDa, filtroA, ElementiPerPagina, numeroPagina);
            if (!risposta.Success)
            {
                MessagesHelper.SendMessageShowStandardError(risposta.Message);
                return null;
            }

            var letture = risposta.Data.Select(Converti).ToList();
            // A full page only suggests more data: if the total is exactly 8, one extra request
            // returns an empty page and turns this off.
            PossoProvareACaricareAltriItem = letture.Count == ElementiPerPagina;
            return letture;
        }
        finally
        {
            SetIsBusy(false);
        }
    }

    /// <summary>
    /// Each row gets a command that opens the detail page with the id under "IdLettura", the key
    /// that LetturaConsumoPageViewModel reads.
    /// </summary>
    private static LetturaConsumo Converti(ERPReadingInfoDTOOut lettura) => new()
    {
        Id = lettura.ReadingId,
        DataLettura = lettura.ReadingDate,
        DataLetturaPrecedente = lettura.PreviousReadingDate,
        TipoLettura = lettura.ReadingType,
        Lettura = lettura.ReadingValue,
        Consumo = lettura.Consumption,
        UnitaMisura = lettura.Unit,
        OnApriDettaglioCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync(nameof(LetturaConsumoPage),
            new Dictionary<string, object> { ["IdLettura"] = lettura.ReadingId }))
    };
}
