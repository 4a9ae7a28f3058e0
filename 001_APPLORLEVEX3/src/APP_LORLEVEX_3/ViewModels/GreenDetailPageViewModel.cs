/*
 * Loads the green score of the current supply once and spreads it over three bound properties: the
 * card itself, the services not yet active with the points they would give, and the group's
 * initiatives. Inizializza gets the supply from the base class, asks the contract service for its
 * score, and fills those properties. It awaits base.Inizializza only after a successful load. The
 * store button jumps to the shops tab.
 */
using System.Collections.ObjectModel;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea.Contract;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Green card della fornitura: punteggio, foglie e testi dal server, i servizi che fanno guadagnare punti,
/// le iniziative del gruppo; "Vieni in negozio" apre la scheda dei negozi.
/// </summary>
public partial class GreenDetailPageViewModel : BaseFornituraViewModel
{
    /// <summary>
    /// One service instance per view model, used only by Inizializza.
    /// </summary>
    private readonly ContractServicesService contractServicesService = new();

    public GreenDetailPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        // The route starts with "//", so it switches to the shops route as an absolute target
        // instead of pushing a page on top of this one.
        VieniInNegozioCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("//NegoziPage"));
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand VieniInNegozioCommand { get; }

    public string TitoloSostenibile => "La tua green card";

    public bool ShowButton => true;

    [ObservableProperty]
    private GreenCard datiGreenCard = new();

    /// <summary>
    /// Both lists are get-only and are cleared and refilled in place, so the page keeps binding to
    /// the same collection instances.
    /// </summary>
    public ObservableCollection<Servizio> ListaServizi { get; } = new();

    public ObservableCollection<Iniziativa> ListaIniziative { get; } = new();

    public override async Task Inizializza()
    {
        if (inizializzato)
            return;

        // The busy flag is cleared in the finally block, so it also comes down on the early
        // returns below and on an exception.
        SetIsBusy(true);
        try
        {
            var fornitura = await FornituraCorrente();
            if (fornitura is null)
                return;

            var punteggio = await contractServicesService.GetContractGreenScoreInfoAsync(fornitura.ContractId);
            // A failed response returns without an error message, so the card keeps whatever value
            // it had, the default one on a first load.
            if (!punteggio.Success)
                return;

            DatiGreenCard = CreaGreenCard(punteggio.Data);

            ListaServizi.Clear();
            // Only inactive services are listed, because active ones already count in the score.
            // For example, a service with Description "X" and Points 10 becomes the row "X: 10
            // punti".
            foreach (var servizio in punteggio.Data.Services.Where(x => !x.Active))
                ListaServizi.Add(new Servizio { DescrizioneServizio = $"{servizio.Description}: {servizio.Points} punti" });

            ListaIniziative.Clear();
            foreach (var iniziativa in punteggio.Data.Initiatives)
                ListaIniziative.Add(new Iniziativa
                {
                    Titolo = iniziativa.Title,
                    Testo = iniziativa.Text,
                    Link = iniziativa.Link,
                    ImmagineBackground = iniziativa.Image,
                    ColoreTesto = Color.FromArgb(iniziativa.TextColor ?? "#FFFFFF")
                });

            // This is reached only when the supply exists and the score call succeeded.
            await base.Inizializza();
        }
        finally
        {
            SetIsBusy(false);
        }
    }

    /// <summary>
    /// La green card di una fornitura dal suo punteggio green: una foglia accesa ogni 20 punti.
    /// </summary>
    public static GreenCard CreaGreenCard(ContractGreenScoreInfoDTOOut punteggio) => new()
    {
        Titolo = punteggio.Title,
        Testo = punteggio.Text,
        PunteggioGreenCard = punteggio.Score,
        FogliaUnoAccesa = punteggio.Leaves >= 1,
        FogliaDueAccesa = punteggio.Leaves >= 2,
        FogliaTreAccesa = punteggio.Leaves >= 3,
        FogliaQuattroAccesa = punteggio.Leaves >= 4,
        FogliaCinqueAccesa = punteggio.Leaves >= 5,
        DatiDisponibili = true
    };
}
