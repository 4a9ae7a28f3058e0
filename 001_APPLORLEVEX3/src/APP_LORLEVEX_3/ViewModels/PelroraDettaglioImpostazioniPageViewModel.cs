/*
 * Edits one section of the house profile from the settings page. Init loads the subscribed
 * contract, the onboarding steps, the answers already stored for the contract and the house data.
 * It then picks the step mapped to Sezione, builds its fields, pre-fills them with stored values
 * and appliance counts, and seeds RisposteUtente from the stored values. CompletaStep validates
 * and sends the answers through PelroraOnboardingPageViewModel's shared helpers, then adds the
 * counted appliances to the house.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;
using static galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums;

namespace APP_LORLEVEX_3.ViewModels;

[QueryProperty(nameof(Sezione), "sezione")]
public partial class PelroraDettaglioImpostazioniPageViewModel : BaseViewModel
{
    /// <summary>
    /// Il passo del profilo della casa che ogni sezione delle impostazioni mostra.
    /// </summary>
    private static readonly Dictionary<string, int> StepDellaSezione = new()
    {
        { "tipo_abitazione", 1 },
        { "abitanti", 2 },
        { "elettrodomestici", 3 },
        { "mobilita_elettrica", 4 },
        { "fotovoltaico", 5 }
    };

    private readonly EnergyEfficiencyService service = new();
    /// <summary>
    /// Kept from Init for CompletaStep; while it is null (Init failed or has not run) CompletaStep
    /// does nothing.
    /// </summary>
    private EnergyEfficiencyContractRegistrationStatusDTOOut contratto;

    /// <summary>
    /// Risposte date dall'utente, per nome della variabile.
    /// </summary>
    public Dictionary<string, int> RisposteUtente { get; } = new();

    /// <summary>
    /// La sezione delle impostazioni da cambiare (tipo_abitazione, abitanti, elettrodomestici, mobilita_elettrica,
    /// fotovoltaico).
    /// </summary>
    public string Sezione { get; set; }

    [ObservableProperty]
    private EnergyEfficiencyOnboardingStepContentDTOOut stepCorrente;

    [ObservableProperty]
    private List<KeyValueViewModel> keyValues = new();

    /// <summary>
    /// Le domande della sezione dal server, con le risposte che la casa ha già.
    /// </summary>
    public async Task Init()
    {
        // StepCorrente is set only at the end of a successful Init, so a failed load is retried on
        // the next call while a loaded page keeps the user's edits.
        if (StepCorrente is not null)
            return;

        IsBusy = true;
        var iscritto = await service.GetContrattoIscrittoAsync();
        contratto = iscritto.Data;
        // Without a contract these calls are skipped and stay null; the condition below tests
        // contratto first.
        var passi = contratto is null ? null : await service.GetOnboardingStepsAsync();
        var dati = contratto is null ? null : await service.GetContractExistingOnboardingDataAsync(contratto.ContractCode);
        var casa = contratto is null ? null : await service.GetHouseDataAsync(contratto.HouseId.Value);
        IsBusy = false;

        if (contratto is null || !passi.Success || !dati.Success || !casa.Success)
        {
            MessagesHelper.SendMessageShowStandardError(contratto is null ? iscritto.Message ?? EnergyEfficiencyService.ServizioNonAttivo
                : !passi.Success ? passi.Message : !dati.Success ? dati.Message : casa.Message);
            return;
        }

        // A null or unknown section falls back to step 1.
        var numero = StepDellaSezione.GetValueOrDefault(Sezione ?? string.Empty, 1);
        var passo = passi.Data.First(s => s.StepNumber == numero);
        // Stored answers are keyed by variable name, with their raw values parsed as integers.
        var valori = dati.Data.KeyValues.ToDictionary(k => k.VariableName, k => int.Parse(k.RawUnparsedValue));
        // Appliance and vehicle counts share one lookup keyed by item id; a multiple-choice item
        // with no count gets 0.
        var quantita = casa.Data.HouseholdAppliances.Concat(casa.Data.ElectricVehicles).ToDictionary(o => o.Id, o => o.Amount);

        var campi = (passo.KeyValues ?? Enumerable.Empty<EnergyEfficiencyKeyValueForOnboardingDTOOut>()).Select(k => new KeyValueViewModel(k)).ToList();
        foreach (var campo in campi)
        {
            if (valori.TryGetValue(campo.VariableName, out var valore))
            {
                campo.ValoreCorrente = valore.ToString();
                campo.SelectedOption = campo.SelectionOptions.FirstOrDefault(o => o.Key == valore);
            }
            foreach (var oggetto in campo.SelezioniMultiple)
                oggetto.ValoreCorrente = quantita.GetValueOrDefault(oggetto.Key);
        }

        StepCorrente = passo;
        KeyValues = campi;

        // Le risposte di partenza sono quelle che la casa ha, qualunque scelta le liste abbiano segnalato mostrandole.
        RisposteUtente.Clear();
        // Only fields with a stored value get a starting answer; the others are absent, which
        // RisposteValide reads as 0.
        foreach (var campo in campi.Where(c => valori.ContainsKey(c.VariableName)))
            RisposteUtente[campo.VariableName] = valori[campo.VariableName];
    }

    [RelayCommand]
    private Task Back()
    {
        return Indietro();
    }

    /// <summary>
    /// Salva sul server le risposte della sezione e torna alle impostazioni.
    /// </summary>
    [RelayCommand]
    private async Task CompletaStep()
    {
        // Invalid answers stop here, after RisposteValide has shown the error; for valid fields it
        // has also written the defaulted values back into RisposteUtente.
        if (contratto is null || !PelroraOnboardingPageViewModel.RisposteValide(KeyValues, RisposteUtente))
            return;

        IsBusy = true;
        var esito = await service.ContractOnboardingAsync(new EnergyEfficiencyOnboardingDTOIn
        {
            ContractCode = contratto.ContractCode,
            KeyValues = RisposteUtente
        });
        // Counts are sent only when onboarding succeeded and the step has multiple-choice items;
        // otherwise elettrodomestici stays null and does not count as a failure.
        var contatori = PelroraOnboardingPageViewModel.Contatori(KeyValues);
        var elettrodomestici = esito.Success && contatori.Count > 0
            ? await service.AddHouseholdAppliancesAsync(contratto.HouseId.Value, contatori)
            : null;
        IsBusy = false;

        if (!esito.Success || elettrodomestici is { Success: false })
        {
            // The onboarding error is shown first, otherwise the appliance error.
            MessagesHelper.SendMessageShowStandardError(esito.Success ? elettrodomestici.Message : esito.Message);
            return;
        }

        await Indietro();
    }
}
