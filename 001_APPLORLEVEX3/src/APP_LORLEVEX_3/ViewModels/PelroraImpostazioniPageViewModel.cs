/*
 * Summarises the house settings and starts the unsubscribe flow. Reinizializza loads the
 * contract's house data, keeps the house id for unsubscribing and builds one summary string per
 * section. Apri opens the detail page for a section through the query string. Disattiva only asks
 * for confirmation, wiring ConfermaDisattivazioneCommand to the dialog button, and
 * ConfermaDisattivazione unsubscribes the house and resets navigation to the supplies dashboard.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

namespace APP_LORLEVEX_3.ViewModels;

public partial class PelroraImpostazioniPageViewModel : BaseViewModel
{
    private readonly EnergyEfficiencyService service = new();
    /// <summary>
    /// Stays 0 until a successful Reinizializza sets it.
    /// </summary>
    private int casa;

    [ObservableProperty]
    private HouseSettingsDataDTOOut settings;

    [ObservableProperty]
    private string elettrodomestici;

    [ObservableProperty]
    private string mobilitaElettrica;

    [ObservableProperty]
    private string fotovoltaico;

    /// <summary>
    /// I dati della casa dal server, con i riassunti delle sezioni; a ogni comparsa della pagina, così le modifiche
    /// fatte nel dettaglio si vedono al ritorno.
    /// </summary>
    public async Task Reinizializza()
    {
        IsBusy = true;
        var contratto = await service.GetContrattoIscrittoAsync();
        var dati = contratto.Data?.HouseId is int id ? await service.GetHouseDataAsync(id) : null;
        IsBusy = false;

        if (dati is null || !dati.Success)
        {
            MessagesHelper.SendMessageShowStandardError(dati?.Message ?? contratto.Message ?? EnergyEfficiencyService.ServizioNonAttivo);
            return;
        }

        // Read only after the house data loaded, so a failed reload keeps the previous id.
        casa = contratto.Data.HouseId.Value;
        Settings = dati.Data;
        Elettrodomestici = Riassunto(dati.Data.HouseholdAppliances, "Nessun elettrodomestico");
        MobilitaElettrica = Riassunto(dati.Data.ElectricVehicles, "Nessun veicolo elettrico");
        Fotovoltaico = dati.Data.IsPhotovoltaicPresent ? "Impianto presente" : "Nessun impianto";
    }

    private static string Riassunto(IEnumerable<HouseSettingsElectricItemDTOOut> oggetti, string nessuno)
    {
        // Example: Forno with Amount 1 and Frigo with Amount 2 give "Forno (1), Frigo (2)"; an
        // empty list gives the fallback text.
        return oggetti.Any() ? string.Join(", ", oggetti.Select(o => $"{o.Name} ({o.Amount})")) : nessuno;
    }

    [RelayCommand]
    private Task Back()
    {
        return Indietro();
    }

    /// <summary>
    /// Apre il dettaglio di una sezione del profilo casa.
    /// </summary>
    [RelayCommand]
    private Task Apri(string sezione)
    {
        // The section name goes into the query string as sezione, which the detail page maps to
        // its Sezione property.
        return Shell.Current.GoToAsync($"PelroraDettaglioImpostazioniPage?sezione={sezione}");
    }

    /// <summary>
    /// Chiede conferma prima di disattivare il servizio.
    /// </summary>
    [RelayCommand]
    private void Disattiva()
    {
        ShowModalDialog(new FeedbackModalViewModel
        {
            Type = FeedbackModalType.Warning,
            TextTitleRow1 = "Disattiva Enercoach",
            TextTitleRow2 = "Vuoi davvero disattivare il servizio?",
            TextMessageFormatted = new FormattedString { Spans = { new Span { Text = "Il profilo della tua casa non sarà più seguito da Enercoach." } } },
            ShowCloseButton = true,
            ShowButton = true,
            TextButton = "Disattiva",
            ExecuteOnButtonCommand = ConfermaDisattivazioneCommand
        });
    }

    /// <summary>
    /// Disiscrive la casa dal servizio e torna alla dashboard delle forniture.
    /// </summary>
    [RelayCommand]
    private async Task ConfermaDisattivazione()
    {
        IsBusy = true;
        var esito = await service.UnsubscribeHouseAsync(casa);
        IsBusy = false;

        // Both a failed call and a false result keep the user on this page with the error.
        if (!esito.Success || !esito.Data)
        {
            MessagesHelper.SendMessageShowStandardError(esito.Message);
            return;
        }

        // The absolute route replaces the navigation stack instead of pushing onto it.
        await Shell.Current.GoToAsync("//DashboardForniturePage");
    }
}
