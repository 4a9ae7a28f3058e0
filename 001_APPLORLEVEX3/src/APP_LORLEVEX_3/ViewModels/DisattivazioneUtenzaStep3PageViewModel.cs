/*
 * Collects the heir's birth data and residence address for a deactivation request, then hands the
 * request on to step 4. Inizializza loads birth cities, countries and street types and fills the
 * string lists that the pickers bind to. The private lists keep the full items, so Prosegui can
 * map each picked text back to its codes. Choosing a country decides whether Italy is selected
 * and, if so, loads its provinces; choosing a province loads its cities. PossoProseguire gates
 * Prosegui and is recomputed whenever a selection or validity flag it reads changes.
 */
using System.Collections.ObjectModel;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea;
using galneRix.Com.Models.DTO.ReservedArea.Geography;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Disattivazione dell'utenza, passo 3: dati anagrafici e indirizzo dell'erede.
/// </summary>
public partial class DisattivazioneUtenzaStep3PageViewModel : BaseViewModel, IQueryAttributable
{
    /// <summary>
    /// Country code that each country's Value is compared with to detect Italy; it is also passed
    /// to the province lookup.
    /// </summary>
    private const string CodiceItalia = "IT";

    private readonly GeographyService geographyService = new();
    /// <summary>
    /// Full items behind the pickers, which hold only display texts. These lists are searched by
    /// text to recover codes such as CountyCode, Istat and PostCode. Birth cities and address
    /// cities come from separate lookups.
    /// </summary>
    private List<CityDTOOut> comuniNascita = new();
    private List<SelectOptionResponseDTOOut> nazioni = new();
    private List<SelectOptionResponseDTOOut> province = new();
    private List<CityDTOOut> comuniIndirizzo = new();
    private List<SelectOptionResponseDTOOut> tipiIndirizzo = new();

    public DisattivazioneUtenzaStep3PageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        ProseguiCommand = new AsyncRelayCommand(Prosegui);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand ProseguiCommand { get; }

    [ObservableProperty]
    private RichiestaDisattivazione richiestaDisattivazione = new();

    public ObservableCollection<string> ComuniDisponibiliEredeAnagrafica { get; } = new();

    public ObservableCollection<string> OpzioniSessoDisponibili { get; } = new();

    public ObservableCollection<string> NazioniDisponibili { get; } = new();

    public ObservableCollection<string> ProvinceDisponibili { get; } = new();

    public ObservableCollection<string> ComuniDisponibiliEredeIndirizzo { get; } = new();

    public ObservableCollection<string> TipiIndirizzoDisponibili { get; } = new();

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private string comuneSelezionatoEredeAnagrafica;

    [ObservableProperty]
    private DateTime dataMassimaPerDataNascitaErede = DateTime.Today;

    [ObservableProperty]
    private DateTime dataMinimaPerDataNascitaErede = DateTime.Today.AddYears(-120);

    [ObservableProperty]
    private DateTime dataNascitaErede = DateTime.Today;

    /// <summary>
    /// Only OnDataNascitaEredeChanged sets this, so the birth date counts as chosen only after
    /// DataNascitaErede changes. The generated setter skips that callback when the new date equals
    /// the current one, and the current one starts at today.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private bool dataNascitaEredeSelezionataDaUI;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private string sessoSelezionato;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private string nazioneSelezionataEredeIndirizzo;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private bool italiaSelezionataEredeIndirizzo;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private string provinciaSelezionataEredeIndirizzo;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private string comuneSelezionatoEredeIndirizzo;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private string tipoIndirizzoSelezionato;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private bool isLocalitaNonItalianaValid;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private bool isDenominazioneValid;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private bool isCivicoValid;

    /// <summary>
    /// Every selection must be non-null and every field flag true. The address branch depends on
    /// the country. With Italy, a province and a city are required and IsLocalitaNonItalianaValid
    /// is ignored. With any other country it is the reverse: a foreign country with a valid
    /// locality passes with no province or city.
    /// </summary>
    public bool PossoProseguire =>
        DataNascitaEredeSelezionataDaUI
        && ComuneSelezionatoEredeAnagrafica is not null
        && SessoSelezionato is not null
        && NazioneSelezionataEredeIndirizzo is not null
        && (ItaliaSelezionataEredeIndirizzo
            ? ProvinciaSelezionataEredeIndirizzo is not null && ComuneSelezionatoEredeIndirizzo is not null
            : IsLocalitaNonItalianaValid)
        && TipoIndirizzoSelezionato is not null
        && IsDenominazioneValid
        && IsCivicoValid;

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // The value is taken only when the key exists and holds a RichiestaDisattivazione;
        // anything else leaves the current request untouched.
        if (query.TryGetValue("RichiestaDisattivazione", out var richiesta) && richiesta is RichiestaDisattivazione r)
            RichiestaDisattivazione = r;
    }

    public override async Task Inizializza()
    {
        if (inizializzato)
            return;

        SetIsBusy(true);
        try
        {
            // The three lookups are awaited one after another. If any of them fails, the first
            // non-null message among the three is shown, nothing is filled and base.Inizializza is
            // not reached.
            var comuni = await geographyService.GetCitiesByCountyCodeAsync();
            var elencoNazioni = await geographyService.GetCountriesAsync();
            var tipi = await geographyService.GetStreetTypesAsync();
            if (!comuni.Success || !elencoNazioni.Success || !tipi.Success)
            {
                MessagesHelper.SendMessageShowStandardError(new[] { comuni.Message, elencoNazioni.Message, tipi.Message }.First(x => x is not null));
                return;
            }

            comuniNascita = comuni.Data;
            nazioni = elencoNazioni.Data;
            tipiIndirizzo = tipi.Data;
            Riempi(ComuniDisponibiliEredeAnagrafica, comuniNascita.Select(x => x.Name));
            Riempi(NazioniDisponibili, nazioni.Select(x => x.Text));
            Riempi(TipiIndirizzoDisponibili, tipiIndirizzo.Select(x => x.Text));
            Riempi(OpzioniSessoDisponibili, new[] { "M", "F" });

            await base.Inizializza();
        }
        finally
        {
            SetIsBusy(false);
        }
    }

    partial void OnDataNascitaEredeChanged(DateTime value)
    {
        DataNascitaEredeSelezionataDaUI = true;
    }

    partial void OnNazioneSelezionataEredeIndirizzoChanged(string value)
    {
        // A text with no matching country gives a null Value, so Italy counts as not selected.
        // Clearing the province runs OnProvinciaSelezionataEredeIndirizzoChanged when it held a
        // value, and that handler in turn clears the city and its list.
        ItaliaSelezionataEredeIndirizzo = nazioni.FirstOrDefault(x => x.Text == value)?.Value == CodiceItalia;
        ProvinciaSelezionataEredeIndirizzo = null;
        ProvinceDisponibili.Clear();
        if (ItaliaSelezionataEredeIndirizzo)
            CaricaProvince();
    }

    partial void OnProvinciaSelezionataEredeIndirizzoChanged(string value)
    {
        // Any change of province drops the chosen city. A null province, as set after a country
        // change, just leaves both emptied.
        ComuneSelezionatoEredeIndirizzo = null;
        ComuniDisponibiliEredeIndirizzo.Clear();
        if (value is not null)
            CaricaComuni(province.FirstOrDefault(x => x.Text == value)?.Value);
    }

    /// <summary>
    /// The handlers call this without awaiting it, so the province list fills after the handler
    /// returns. On failure the error is shown and ProvinceDisponibili stays empty.
    /// </summary>
    private async void CaricaProvince()
    {
        var elenco = await geographyService.GetCountiesAsync(CodiceItalia);
        if (!elenco.Success)
        {
            MessagesHelper.SendMessageShowStandardError(elenco.Message);
            return;
        }

        province = elenco.Data;
        Riempi(ProvinceDisponibili, province.Select(x => x.Text));
    }

    /// <summary>
    /// codiceProvincia is the Value of the province whose text was chosen. It is null when no
    /// province matches, and then no request is made.
    /// </summary>
    private async void CaricaComuni(string codiceProvincia)
    {
        if (codiceProvincia is null)
            return;

        var elenco = await geographyService.GetCitiesByCountyCodeAsync(codiceProvincia);
        if (!elenco.Success)
        {
            MessagesHelper.SendMessageShowStandardError(elenco.Message);
            return;
        }

        comuniIndirizzo = elenco.Data;
        Riempi(ComuniDisponibiliEredeIndirizzo, comuniIndirizzo.Select(x => x.Name));
    }

    /// <summary>
    /// Clears the target, then adds the values one at a time, so a bound picker sees a reset
    /// followed by one change per item.
    /// </summary>
    private static void Riempi(ObservableCollection<string> elenco, IEnumerable<string> valori)
    {
        elenco.Clear();
        foreach (var valore in valori)
            elenco.Add(valore);
    }

    private Task Prosegui()
    {
        if (!PossoProseguire)
            return Task.CompletedTask;

        // Each picked text is matched to the first loaded item with that text, and its codes are
        // copied from there. The birth province is taken from the birth city's CountyCode.
        var comuneNascita = comuniNascita.First(x => x.Name == ComuneSelezionatoEredeAnagrafica);
        RichiestaDisattivazione.ComuneNascitaErede = comuneNascita.Name;
        RichiestaDisattivazione.ProvinciaNascitaErede = comuneNascita.CountyCode;
        RichiestaDisattivazione.DataNascitaErede = DataNascitaErede;
        RichiestaDisattivazione.SessoErede = SessoSelezionato;
        RichiestaDisattivazione.NazioneEredeIndirizzo = nazioni.First(x => x.Text == NazioneSelezionataEredeIndirizzo).Value;
        RichiestaDisattivazione.TipoIndirizzoEredeIndirizzo = tipiIndirizzo.First(x => x.Text == TipoIndirizzoSelezionato).Value;

        // For a foreign address comune is null, so province, city, Istat code and post code are
        // all written as null. For Italy these come from the chosen city, and the foreign locality
        // is cleared instead.
        var comune = ItaliaSelezionataEredeIndirizzo ? comuniIndirizzo.First(x => x.Name == ComuneSelezionatoEredeIndirizzo) : null;
        RichiestaDisattivazione.ProvinciaEredeIndirizzo = comune?.CountyCode;
        RichiestaDisattivazione.ComuneEredeIndirizzo = comune?.Name;
        RichiestaDisattivazione.IstatComuneEredeIndirizzo = comune?.Istat;
        RichiestaDisattivazione.CapEredeIndirizzo = comune?.PostCode;
        if (ItaliaSelezionataEredeIndirizzo)
            RichiestaDisattivazione.LocalitaNonItalianaEredeIndirizzo = null;

        // Passes the same request object on, under the key that
        // DisattivazioneUtenzaStep4PageViewModel.ApplyQueryAttributes reads.
        return Shell.Current.GoToAsync("DisattivazioneUtenzaStep4Page",
            new Dictionary<string, object> { { "RichiestaDisattivazione", RichiestaDisattivazione } });
    }
}
