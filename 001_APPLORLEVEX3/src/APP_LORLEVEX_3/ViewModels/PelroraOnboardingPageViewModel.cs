using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;
using static galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums;

namespace APP_LORLEVEX_3.ViewModels;

public partial class PelroraOnboardingPageViewModel : BaseViewModel
{
    private readonly EnergyEfficiencyService service = new();

    private List<EnergyEfficiencyOnboardingStepContentDTOOut> steps = new();
    private int indiceStep;
    private string codiceContratto;

    /// <summary>
    /// Risposte date dall'utente, per nome della variabile.
    /// </summary>
    public Dictionary<string, int> RisposteUtente { get; } = new();

    [ObservableProperty]
    private EnergyEfficiencyOnboardingStepContentDTOOut stepCorrente;

    [ObservableProperty]
    private List<KeyValueViewModel> keyValues = new();

    [ObservableProperty]
    private string indicatoreStep;

    /// <summary>
    /// Vero dal secondo passo: si può tornare al passo precedente.
    /// </summary>
    [ObservableProperty]
    private bool tornaIndietro;

    /// <summary>
    /// Le domande di ogni passo (ciascuna con la sua risposta finora), per numero del passo.
    /// </summary>
    private readonly Dictionary<int, List<KeyValueViewModel>> domande = new();

    /// <summary>
    /// I passi del profilo della casa dal server, e il contratto luce del cliente da iscrivere.
    /// </summary>
    public override async Task Inizializza()
    {
        if (inizializzato)
            return;
        await base.Inizializza();

        IsBusy = true;
        var stati = await service.GetContractsRegistrationStatusesAsync();
        var passi = stati.Success ? await service.GetOnboardingStepsAsync() : null;
        IsBusy = false;

        if (!stati.Success || !passi.Success)
        {
            MessagesHelper.SendMessageShowStandardError(stati.Success ? passi.Message : stati.Message);
            return;
        }

        codiceContratto = stati.Data.FirstOrDefault(s => s.HouseId is null)?.ContractCode;
        steps = passi.Data.OrderBy(s => s.StepNumber).ToList();
        MostraStep(0);
    }

    [RelayCommand]
    private Task Back()
    {
        return Indietro();
    }

    /// <summary>
    /// Controlla le risposte del passo e va al successivo; all'ultimo invia le risposte, il server crea la casa
    /// e si apre la dashboard Pelrora.
    /// </summary>
    [RelayCommand]
    private async Task CompletaStep()
    {
        if (!RisposteValide(KeyValues, RisposteUtente))
            return;

        if (indiceStep < steps.Count - 1)
        {
            MostraStep(indiceStep + 1);
            return;
        }

        IsBusy = true;
        var esito = await service.ContractOnboardingAsync(new EnergyEfficiencyOnboardingDTOIn
        {
            ContractCode = codiceContratto,
            KeyValues = RisposteUtente
        });
        var elettrodomestici = esito.Success
            ? await service.AddHouseholdAppliancesAsync(esito.Data.HouseId, Contatori(domande.Values.SelectMany(d => d)))
            : null;
        IsBusy = false;

        if (!esito.Success || !elettrodomestici.Success)
        {
            MessagesHelper.SendMessageShowStandardError(esito.Success ? elettrodomestici.Message : esito.Message);
            return;
        }

        await Shell.Current.GoToAsync("../../PelroraDashboardPage");
    }

    [RelayCommand]
    private void IndietroStep()
    {
        if (indiceStep > 0)
            MostraStep(indiceStep - 1);
    }

    private void MostraStep(int indice)
    {
        indiceStep = indice;
        StepCorrente = steps[indice];
        if (!domande.TryGetValue(StepCorrente.StepNumber, out var campi))
        {
            campi = (StepCorrente.KeyValues ?? Enumerable.Empty<EnergyEfficiencyKeyValueForOnboardingDTOOut>()).Select(k => new KeyValueViewModel(k)).ToList();
            domande[StepCorrente.StepNumber] = campi;
        }
        KeyValues = campi;
        IndicatoreStep = $"Passo {indice + 1} di {steps.Count}";
        TornaIndietro = indice > 0;
    }

    /// <summary>
    /// Vero se ogni numero del passo sta nei suoi limiti; altrimenti avvisa l'utente. Un numero non scritto vale 0.
    /// </summary>
    internal static bool RisposteValide(IEnumerable<KeyValueViewModel> campi, Dictionary<string, int> risposte)
    {
        foreach (var campo in campi.Where(c => c.FieldType == EnergyEfficiencyFieldTypeEnum.PositiveInteger))
        {
            var valore = risposte.TryGetValue(campo.VariableName, out var v) ? v : 0;
            if (valore < campo.MinValue || valore > campo.MaxValue)
            {
                MessagesHelper.SendMessageShowStandardError($"{campo.Title}: scrivi un numero tra {campo.MinValue} e {campo.MaxValue}.");
                return false;
            }
            risposte[campo.VariableName] = valore;
        }
        return true;
    }

    /// <summary>
    /// Quanti oggetti di ogni domanda a selezione multipla ha la casa.
    /// </summary>
    internal static List<HouseholdApplianceAddDTOIn> Contatori(IEnumerable<KeyValueViewModel> campi)
    {
        return campi.SelectMany(c => c.SelezioniMultiple)
            .Select(s => new HouseholdApplianceAddDTOIn { HousesoldApplianceId = s.Key, Amount = s.ValoreCorrente })
            .ToList();
    }
}
