/*
 * Lists shops, nearest first when the device position is known, with a text filter on name and
 * address. ScaricaNegozi downloads every shop, builds Negozio models with distance and weekly
 * hours, and keeps them in tuttiNegozi as the full list. Negozi holds only the filtered subset
 * shown on the page, so typing or clearing the search re-filters tuttiNegozi without a new
 * download. Opening a shop looks it up by id in the full list and passes the model itself to the
 * detail page.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using galneRix.Com.Models.DTO.ReservedArea;
using Microsoft.Maui.Devices.Sensors;
using MvvmHelpers;

namespace APP_LORLEVEX_3.ViewModels;

public partial class NegoziPageViewModel : BaseViewModel
{
    /// <summary>
    /// The full list from the last successful download. Negozi is always derived from it by Filtra.
    /// </summary>
    private List<Negozio> tuttiNegozi = new();

    public NegoziPageViewModel()
    {
        RefreshCommand = new AsyncRelayCommand(Aggiorna);
        // Filters on NewTextValue, the text after the change, and falls back to TestoRicerca when
        // the event args are null.
        TestoFiltroModificatoCommand = new RelayCommand<TextChangedEventArgs>(e => Filtra(e?.NewTextValue ?? TestoRicerca));
        SvuotaRicercaCommand = new RelayCommand(() =>
        {
            TestoRicerca = string.Empty;
            Filtra(TestoRicerca);
        });
        GoToNegozioCommand = new AsyncRelayCommand<string>(GoToNegozio);
    }

    public ObservableRangeCollection<Negozio> Negozi { get; } = new();

    [ObservableProperty]
    private bool listViewRefreshing;

    [ObservableProperty]
    private string testoRicerca;

    public IAsyncRelayCommand RefreshCommand { get; }

    public IRelayCommand<TextChangedEventArgs> TestoFiltroModificatoCommand { get; }

    public IRelayCommand SvuotaRicercaCommand { get; }

    public IAsyncRelayCommand<string> GoToNegozioCommand { get; }

    public override async Task Inizializza()
    {
        if (inizializzato)
            return;
        await base.Inizializza();

        SetIsBusy(true);
        await ScaricaNegozi();
        SetIsBusy(false);
    }

    private async Task Aggiorna()
    {
        await ScaricaNegozi();
        // The refresh indicator goes off even when the download failed.
        ListViewRefreshing = false;
    }

    /// <summary>
    /// Scarica i negozi, con la distanza dalla posizione del dispositivo quando è nota (i più vicini per primi),
    /// e avvisa la pagina, che centra la mappa e mette i segnaposto.
    /// </summary>
    private async Task ScaricaNegozi()
    {
        var risposta = await new ShopService().GetShopsDataAsync();
        if (!risposta.Success)
        {
            // On failure the previous shops stay on screen, and RefreshCommand is passed along
            // with the error message.
            MessagesHelper.SendMessageShowStandardError(risposta.Message, RefreshCommand);
            return;
        }

        var posizione = await LeggiPosizione();
        var negozi = risposta.Data.Select(x => CreaNegozio(x, posizione)).ToList();
        // Sorting only makes sense with a position; without one every distance is 0, so the server
        // order is kept.
        if (posizione is not null)
            negozi = negozi.OrderBy(x => x.Distanza).ToList();

        tuttiNegozi = negozi;
        // The current search is applied again, so a refresh keeps the user's filter.
        Filtra(TestoRicerca);

        WeakReferenceMessenger.Default.Send(new ScaricamentoNegoziCompletatoMessage(true));
    }

    private static async Task<Location> LeggiPosizione()
    {
        try
        {
            // The cached position is tried first. Only if it is null is a fresh fix requested at
            // medium accuracy with a 10-second timeout, and that can still return null.
            return await Geolocation.Default.GetLastKnownLocationAsync()
                ?? await Geolocation.Default.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Medium, TimeSpan.FromSeconds(10)));
        }
        catch (Exception)
        {
            // Localizzazione spenta o non permessa: i negozi restano senza distanza.
            return null;
        }
    }

    internal static Negozio CreaNegozio(ShopDTOOut negozio, Location posizione)
    {
        // The distance is in kilometres and is 0 when there is no position. The label uses one
        // decimal in the current culture, so 2.345 km shows as "2.3 km", or "2,3 km" under Italian
        // settings. It stays empty without a position.
        var distanza = posizione is null ? 0 : Location.CalculateDistance(posizione, new Location(negozio.Latitude, negozio.Longitude), DistanceUnits.Kilometers);
        return new Negozio
        {
            Id = negozio.Id,
            Nome = negozio.Name,
            Indirizzo = negozio.Address,
            Latitudine = negozio.Latitude,
            Longitudine = negozio.Longitude,
            Distanza = distanza,
            DistanzaLabel = posizione is null ? string.Empty : $"{distanza:0.0} km",
            PresaAppuntamentoDisponibile = negozio.Appointments,
            Orari = new List<OrarioNegozio>
            {
                CreaOrario(DayOfWeek.Monday, negozio.MondayMorning, negozio.MondayAfternoon),
                CreaOrario(DayOfWeek.Tuesday, negozio.TuesdayMorning, negozio.TuesdayAfternoon),
                CreaOrario(DayOfWeek.Wednesday, negozio.WednesdayMorning, negozio.WednesdayAfternoon),
                CreaOrario(DayOfWeek.Thursday, negozio.ThursdayMorning, negozio.ThursdayAfternoon),
                CreaOrario(DayOfWeek.Friday, negozio.FridayMorning, negozio.FridayAfternoon),
                CreaOrario(DayOfWeek.Saturday, negozio.SaturdayMorning, negozio.SaturdayAfternoon)
            }
        };
    }

    /// <summary>
    /// A null or blank time range becomes "Chiuso" for that half of the day.
    /// </summary>
    private static OrarioNegozio CreaOrario(DayOfWeek giorno, string mattina, string pomeriggio) => new()
    {
        Giorno = giorno,
        OraMattina = string.IsNullOrWhiteSpace(mattina) ? "Chiuso" : mattina,
        OraPomeriggio = string.IsNullOrWhiteSpace(pomeriggio) ? "Chiuso" : pomeriggio
    };

    /// <summary>
    /// Mostra i negozi il cui nome o indirizzo contiene il testo cercato.
    /// </summary>
    private void Filtra(string testo)
    {
        // After trimming, an empty or whitespace-only search shows every shop. Matching ignores
        // case under the current culture, and a null name or address counts as no match.
        testo = testo?.Trim();
        Negozi.ReplaceRange(string.IsNullOrEmpty(testo)
            ? tuttiNegozi
            : tuttiNegozi.Where(x => (x.Nome?.Contains(testo, StringComparison.CurrentCultureIgnoreCase) ?? false)
                                  || (x.Indirizzo?.Contains(testo, StringComparison.CurrentCultureIgnoreCase) ?? false)));
    }

    private Task GoToNegozio(string id)
    {
        var negozio = tuttiNegozi.FirstOrDefault(x => x.Id == id);
        // An id that is not in the current list does nothing.
        if (negozio is null)
            return Task.CompletedTask;

        // The whole Negozio object goes under "Negozio", the key that NegozioPageViewModel binds
        // with QueryProperty.
        return Shell.Current.GoToAsync(nameof(Views.NegozioPage), new Dictionary<string, object> { { "Negozio", negozio } });
    }
}
