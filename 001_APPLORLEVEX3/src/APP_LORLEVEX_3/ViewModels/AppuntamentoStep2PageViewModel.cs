/*
 * Step 2 fetches the chosen shop's free slots from today for MesiPrenotabili months. It stores
 * them on the shared Appuntamento, sorted by start, and derives the months that have slots.
 * Selection cascades: setting MeseSelezionato rebuilds that month's weeks and selects the first.
 * That in turn rebuilds the seven days of the week with their slots and clears the chosen day.
 * SelezionaGiorno marks one day, and Procedi needs that day before passing the same Appuntamento
 * to step 3.
 */
using System.Globalization;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using MvvmHelpers;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Prenotazione di un appuntamento, passo 2: il mese, la settimana e il giorno, tra quelli con orari liberi.
/// </summary>
[QueryProperty(nameof(Appuntamento), "Appuntamento")]
public partial class AppuntamentoStep2PageViewModel : BaseViewModel
{
    /// <summary>Per quanti mesi, da oggi, si chiedono gli orari liberi.</summary>
    private const int MesiPrenotabili = 2;

    public AppuntamentoStep2PageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        ProcediCommand = new AsyncRelayCommand(Procedi);
        SelezionaGiornoCommand = new RelayCommand<GiornoAppuntamento>(SelezionaGiorno);
    }

    [ObservableProperty]
    private Appuntamento appuntamento;

    public ObservableRangeCollection<SettimanaAppuntamento> SettimaneDisponibili { get; } = new();

    [ObservableProperty]
    private MeseAppuntamento meseSelezionato;

    [ObservableProperty]
    private SettimanaAppuntamento settimanaSelezionata;

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand ProcediCommand { get; }

    public IRelayCommand<GiornoAppuntamento> SelezionaGiornoCommand { get; }

    public override async Task Inizializza()
    {
        if (inizializzato)
            return;
        await base.Inizializza();

        SetIsBusy(true);
        // Appuntamento.Negozio must already be set through the navigation parameter, as step 1
        // does.
        var risposta = await new ShopService().GetShopAppointmentsAvaibleAsync(Appuntamento.Negozio.Id, DateTime.Today, MesiPrenotabili);
        SetIsBusy(false);
        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        // Every later list is built from this one with order-preserving LINQ. Sorting here
        // therefore keeps months, weeks and each day's slots in chronological order.
        Appuntamento.OrariLiberi = risposta.Data
            .Select(x => new OrarioAppuntamento { Inizio = x.Start, Fine = x.End })
            .OrderBy(x => x.Inizio)
            .ToList();
        // Distinct on the (year, month) pair gives one entry per month with slots. For example,
        // slots on 30 January and 2 February give January, then February.
        Appuntamento.MesiDisponibili.ReplaceRange(Appuntamento.OrariLiberi
            .Select(x => (x.Inizio.Year, x.Inizio.Month))
            .Distinct()
            .Select(x => new MeseAppuntamento { Anno = x.Year, Mese = x.Month }));
        // Assigning the property runs OnMeseSelezionatoChanged and starts the cascade. With no
        // free slots it stays null, and the week and day lists stay empty.
        MeseSelezionato = Appuntamento.MesiDisponibili.FirstOrDefault();
    }

    partial void OnMeseSelezionatoChanged(MeseAppuntamento value)
    {
        // Weeks are keyed by (Anno, Numero) from Settimana, so many slots in one week give one
        // entry. A week that spans two months appears under both months.
        var settimane = value is null
            ? new List<SettimanaAppuntamento>()
            : Appuntamento.OrariLiberi
                .Where(x => x.Inizio.Year == value.Anno && x.Inizio.Month == value.Mese)
                .Select(x => Settimana(x.Inizio.Date))
                .DistinctBy(x => (x.Anno, x.Numero))
                .ToList();
        SettimaneDisponibili.ReplaceRange(settimane);
        // Assigning the first week runs OnSettimanaSelezionataChanged, which rebuilds the days.
        SettimanaSelezionata = SettimaneDisponibili.FirstOrDefault();
    }

    /// <summary>
    /// I sette giorni della settimana scelta, ciascuno con i suoi orari liberi.
    /// </summary>
    partial void OnSettimanaSelezionataChanged(SettimanaAppuntamento value)
    {
        // The chosen day is cleared on every week change, so Procedi cannot go on with a day
        // outside the shown week.
        Appuntamento.Giorno = null;
        var primoGiorno = DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek;
        // The day of week is (first day + i) % 7, which walks the week from the culture's first
        // day. With Monday (1) the loop yields Monday to Saturday, then (1 + 6) % 7 = 0, Sunday.
        // Days without slots are still listed, with an empty Orari.
        var giorni = value is null
            ? new List<GiornoAppuntamento>()
            : Enumerable.Range(0, 7)
                .Select(i => Generics.GetDateFromWeekYearAndWeekDay(value.Anno, value.Numero, (DayOfWeek)(((int)primoGiorno + i) % 7)))
                .Select(data => new GiornoAppuntamento { Data = data, Orari = Appuntamento.OrariLiberi.Where(x => x.Inizio.Date == data).ToList() })
                .ToList();
        Appuntamento.GiorniDisponibili.ReplaceRange(giorni);
    }

    /// <summary>
    /// La settimana del giorno: il suo numero e l'anno a cui appartiene (i primi giorni di gennaio possono
    /// stare nell'ultima settimana dell'anno prima).
    /// </summary>
    private static SettimanaAppuntamento Settimana(DateTime giorno)
    {
        var numero = Generics.GetNumberOfWeek(giorno);
        // A January date whose week number is above 50 belongs to the last week of the previous
        // year. For example, a 1 January counted as week 52 gets Anno = year - 1, so PrimoGiorno
        // falls in December.
        var anno = giorno.Month == 1 && numero > 50 ? giorno.Year - 1 : giorno.Year;
        return new SettimanaAppuntamento
        {
            Anno = anno,
            Numero = numero,
            PrimoGiorno = Generics.GetDateFromWeekYearAndWeekDay(anno, numero, DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek)
        };
    }

    /// <summary>
    /// Sceglie il giorno, se ha orari liberi.
    /// </summary>
    private void SelezionaGiorno(GiornoAppuntamento giorno)
    {
        // A null day, or a day whose Disponibile is false, is ignored, and the current choice
        // stays.
        if (giorno is null || !giorno.Disponibile)
            return;

        // The loop compares each day with the tapped one by reference, so exactly one day in the
        // list ends up selected.
        foreach (var altro in Appuntamento.GiorniDisponibili)
            altro.Selezionato = altro == giorno;
        Appuntamento.Giorno = giorno;
    }

    private Task Procedi()
    {
        // Only the day is required here; the time slot is picked in step 3.
        if (Appuntamento?.Giorno is null)
            return Task.CompletedTask;

        return Shell.Current.GoToAsync(nameof(Views.AppuntamentoStep3Page), new Dictionary<string, object> { { "Appuntamento", Appuntamento } });
    }
}
