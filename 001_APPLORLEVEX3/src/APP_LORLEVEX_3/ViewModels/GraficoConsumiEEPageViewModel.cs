/*
 * Draws the electricity consumption chart for the current supply. Inizializza resolves the supply,
 * loads the years that have data and selects the last one. That selection, like any change of
 * interval, year, month, day or either switch, runs the single caricaConsumiCommand. CaricaConsumi
 * asks ReadingService for one period at the chosen aggregation and groups the readings by date. It
 * builds either one column series or three stacked time-slot series, adds an average line when
 * requested, and sets matching X labels.
 */
using System.Collections.ObjectModel;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using LiveChartsCore;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Painting;
using SkiaSharp;
using static galneRix.Com.Models.Enums.Com.Enums;
using static galneRix.Com.Models.Enums.Com.ERPEnums;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Grafico dei consumi di energia elettrica della fornitura: un anno per mese, un mese per giorno o un giorno
/// per ora, divisi per fascia e con la media del periodo a richiesta.
/// </summary>
public partial class GraficoConsumiEEPageViewModel : BaseFornituraViewModel
{
    /// <summary>
    /// One colour per time slot, indexed by the slot's numeric value minus one; the single-series
    /// chart uses the first colour.
    /// </summary>
    private static readonly SKColor[] ColoriFasce = { new(129, 148, 221), new(168, 184, 247), new(202, 213, 255) };

    private readonly ReadingService readingService = new();
    /// <summary>
    /// One shared command, so the selection callbacks and both switches all trigger the same load.
    /// </summary>
    private readonly IAsyncRelayCommand caricaConsumiCommand;

    public GraficoConsumiEEPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        caricaConsumiCommand = new AsyncRelayCommand(CaricaConsumi);
        SwitchMediaConfrontoToggledCommand = caricaConsumiCommand;
        SwitchDivisioneFasceToggledCommand = caricaConsumiCommand;

        // Each interval's Valore is the aggregation sent to the server: the yearly view aggregates
        // by month, the monthly view by day and the daily view by hour.
        IntervalliTemporali = new List<IntervalloGrafico>
        {
            new() { Text = "Annuale", Valore = (int)ConsumptionAggregationTypeEnum.Month },
            new() { Text = "Mensile", Valore = (int)ConsumptionAggregationTypeEnum.Day },
            new() { Text = "Giornaliero", Valore = (int)ConsumptionAggregationTypeEnum.Hour }
        };
        IntervalliMesi = Enumerable.Range(1, 12).Select(m => new IntervalloGrafico { Text = UIHelper.GetMonthDescription(m), Valore = m }).ToList();

        // These assignments already fire the change callbacks and the load command, which returns
        // at once because no supply or year is set yet. The month index is the month minus one, so
        // in March the item with Valore 3 is selected.
        IntervalloTemporaleSelezionato = IntervalliTemporali[0];
        IntervalloMeseSelezionato = IntervalliMesi[DateTime.Today.Month - 1];
        GiornoSelezionato = DateTime.Today;
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand SwitchMediaConfrontoToggledCommand { get; }

    public IAsyncRelayCommand SwitchDivisioneFasceToggledCommand { get; }

    #region [PROPRIETA']

    [ObservableProperty]
    private bool datiDisponibili;

    public List<IntervalloGrafico> IntervalliTemporali { get; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PickerAnnoVisible), nameof(PickerMeseVisible), nameof(PickerGiornoVisible))]
    private IntervalloGrafico intervalloTemporaleSelezionato;

    [ObservableProperty]
    private ObservableCollection<IntervalloGrafico> intervalliAnni = new();

    [ObservableProperty]
    private IntervalloGrafico intervalloAnnoSelezionato;

    public List<IntervalloGrafico> IntervalliMesi { get; }

    [ObservableProperty]
    private IntervalloGrafico intervalloMeseSelezionato;

    [ObservableProperty]
    private DateTime giornoSelezionato;

    [ObservableProperty]
    private bool mediaConfronto;

    [ObservableProperty]
    private bool divisioneFasce;

    [ObservableProperty]
    private ObservableCollection<ISeries> listaConsumiSeries = new();

    [ObservableProperty]
    private ObservableCollection<Axis> asseX = new();

    [ObservableProperty]
    private ObservableCollection<Axis> asseY = new();

    /// <summary>
    /// Month shows only the year picker, Day shows year and month, and Hour shows only the day
    /// picker.
    /// </summary>
    public bool PickerAnnoVisible => Aggregazione != ConsumptionAggregationTypeEnum.Hour;

    public bool PickerMeseVisible => Aggregazione == ConsumptionAggregationTypeEnum.Day;

    public bool PickerGiornoVisible => Aggregazione == ConsumptionAggregationTypeEnum.Hour;

    /// <summary>
    /// With no interval selected, this falls back to monthly aggregation.
    /// </summary>
    private ConsumptionAggregationTypeEnum Aggregazione => (ConsumptionAggregationTypeEnum)(IntervalloTemporaleSelezionato?.Valore ?? (int)ConsumptionAggregationTypeEnum.Month);

    #endregion

    partial void OnIntervalloTemporaleSelezionatoChanged(IntervalloGrafico value) => caricaConsumiCommand.Execute(null);

    partial void OnIntervalloAnnoSelezionatoChanged(IntervalloGrafico value) => caricaConsumiCommand.Execute(null);

    partial void OnIntervalloMeseSelezionatoChanged(IntervalloGrafico value) => caricaConsumiCommand.Execute(null);

    partial void OnGiornoSelezionatoChanged(DateTime value) => caricaConsumiCommand.Execute(null);

    public override async Task Inizializza()
    {
        if (inizializzato)
            return;

        await base.Inizializza();

        // Without a current supply the page stays empty and no years are requested.
        await FornituraCorrente();
        if (FornituraSelezionata is null)
            return;

        SetIsBusy(true);
        try
        {
            var anni = await readingService.GetPunctualConsumptionsAvilableYearsAsync(FornituraSelezionata.ContractId);
            if (!anni.Success)
            {
                MessagesHelper.SendMessageShowStandardError(anni.Message);
                return;
            }

            // Each year becomes an item whose text and Valore are that year.
            IntervalliAnni = new ObservableCollection<IntervalloGrafico>(anni.Data.Select(a => new IntervalloGrafico { Text = a.ToString(), Valore = a }));
        }
        finally
        {
            SetIsBusy(false);
        }

        // Con l'anno più recente parte il caricamento del grafico
        IntervalloAnnoSelezionato = IntervalliAnni.LastOrDefault();
    }

    private async Task CaricaConsumi()
    {
        // The supply, year and interval must all be set. The month is read only for daily
        // aggregation and the day only for hourly.
        if (FornituraSelezionata is null || IntervalloAnnoSelezionato is null || IntervalloTemporaleSelezionato is null)
            return;

        var aggregazione = Aggregazione;
        // The requested date is the start of the period. For Month it is day 1 of January of the
        // selected year, for Day it is day 1 of the selected month, and for Hour it is the picked
        // day with its time dropped.
        var data = aggregazione switch
        {
            ConsumptionAggregationTypeEnum.Month => new DateTime(IntervalloAnnoSelezionato.Valore, 1, 1),
            ConsumptionAggregationTypeEnum.Day => new DateTime(IntervalloAnnoSelezionato.Valore, IntervalloMeseSelezionato.Valore, 1),
            _ => GiornoSelezionato.Date
        };

        SetIsBusy(true);
        try
        {
            var risposta = await readingService.GetPunctualConsumptionDataAsync(FornituraSelezionata.ContractId, data, aggregazione, MediaConfronto, DivisioneFasce);
            if (!risposta.Success)
            {
                MessagesHelper.SendMessageShowStandardError(risposta.Message);
                return;
            }

            // Readings are grouped by their distinct dates in ascending order. Every series takes
            // one value per date in that order, so bars, average and labels line up by index.
            var consumi = risposta.Data.Consumptions.ToList();
            var punti = consumi.Select(c => c.Date).Distinct().OrderBy(d => d).ToList();
            // Sums the readings for one date, either for one time slot or, with null, for all
            // slots. A date with no reading in a slot gives 0.
            double Somma(DateTime punto, ERPTimeSlotTypeEnum? fascia) =>
                (double)consumi.Where(c => c.Date == punto && (fascia is null || c.TimeSlot == fascia)).Sum(c => c.Value);

            var serie = new ObservableCollection<ISeries>();
            // With slots split, three stacked series F1, F2 and F3 are built over the same dates;
            // otherwise one column series holds the total per date.
            if (DivisioneFasce)
            {
                foreach (var fascia in new[] { ERPTimeSlotTypeEnum.F1, ERPTimeSlotTypeEnum.F2, ERPTimeSlotTypeEnum.F3 })
                {
                    serie.Add(new StackedColumnSeries<double>
                    {
                        Name = fascia.ToString(),
                        Values = punti.Select(p => Somma(p, fascia)).ToList(),
                        Stroke = null,
                        Fill = new SolidColorPaint(ColoriFasce[(int)fascia - 1])
                    });
                }
            }
            else
            {
                serie.Add(new ColumnSeries<double>
                {
                    Name = "kWh",
                    Values = punti.Select(p => Somma(p, null)).ToList(),
                    Stroke = null,
                    Fill = new SolidColorPaint(ColoriFasce[0])
                });
            }

            if (MediaConfronto)
            {
                // For each date, the average line takes the first average with that date, or 0
                // when there is none.
                serie.Add(new LineSeries<double>
                {
                    Name = "Media",
                    Values = punti.Select(p => (double)(risposta.Data.Averages.FirstOrDefault(m => m.Date == p)?.Value ?? 0)).ToList(),
                    Fill = null,
                    GeometrySize = 0
                });
            }

            // Series and axes are replaced by new collections instead of being edited, so each
            // assignment raises a single property change.
            ListaConsumiSeries = serie;
            AsseX = new ObservableCollection<Axis>
            {
                new Axis
                {
                    // Labels follow the aggregation: a short month name, a day number, or an hour
                    // such as 7 shown as "07:00".
                    Labels = punti.Select(p => Etichetta(p, aggregazione)).ToList(),
                    TextSize = DeviceInfo.Platform == DevicePlatform.iOS ? 25 : 35
                }
            };
            AsseY = new ObservableCollection<Axis>
            {
                new Axis
                {
                    Name = "kWh",
                    TextSize = DeviceInfo.Platform == DevicePlatform.iOS ? 25 : 35
                }
            };
            // DatiDisponibili is false when the server returns no readings, even though the empty
            // series are still assigned.
            DatiDisponibili = punti.Count > 0;
        }
        finally
        {
            SetIsBusy(false);
        }
    }

    private static string Etichetta(DateTime punto, ConsumptionAggregationTypeEnum aggregazione) => aggregazione switch
    {
        ConsumptionAggregationTypeEnum.Month => UIHelper.GetShortMonthDescription(punto.Month),
        ConsumptionAggregationTypeEnum.Day => punto.Day.ToString(),
        _ => $"{punto.Hour:00}:00"
    };
}
