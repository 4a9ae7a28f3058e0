using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;
using static galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums;

namespace APP_LORLEVEX_3.ViewModels;

[QueryProperty(nameof(Elettrodomestico), "Elettrodomestico")]
[QueryProperty(nameof(HouseId), "HouseId")]
public partial class PelroraCompletaElettrodomesticoPageViewModel : BaseViewModel
{
    private readonly EnergyEfficiencyService service = new();

    private List<EnergyEfficiencyApplianceQuestionDTOOut> domande = new();
    private int indiceDomanda;

    /// <summary>
    /// Le risposte date finora, per id della domanda.
    /// </summary>
    private readonly Dictionary<int, string> risposte = new();

    /// <summary>
    /// Risposta alla domanda corrente.
    /// </summary>
    [ObservableProperty]
    private string textAnswer;

    [ObservableProperty]
    private EnergyEfficiencyHouseholdApplianceDTOOut elettrodomestico;

    public int HouseId { get; set; }

    [ObservableProperty]
    private EnergyEfficiencyApplianceQuestionDTOOut stepCorrente;

    /// <summary>
    /// La risposta scelta tra quelle date, o quella scritta se la domanda chiede un testo.
    /// </summary>
    [ObservableProperty]
    private EnergyEfficiencyApplianceAnswerDTOOut rispostaCorrente;

    [ObservableProperty]
    private bool tornaIndietro;

    /// <summary>
    /// Le domande del profilo dell'elettrodomestico dal server, da fare una alla volta.
    /// </summary>
    public override async Task Inizializza()
    {
        if (inizializzato)
            return;
        await base.Inizializza();

        IsBusy = true;
        var esito = await service.GetHouseholdApplianceProfilingQuestionsAsync(Elettrodomestico.Id);
        IsBusy = false;

        if (!esito.Success)
        {
            MessagesHelper.SendMessageShowStandardError(esito.Message);
            return;
        }

        domande = esito.Data;
        if (domande.Count > 0)
            MostraDomanda(0);
    }

    [RelayCommand]
    private Task Back()
    {
        return Indietro();
    }

    /// <summary>
    /// Tiene la risposta e passa alla domanda successiva; dopo l'ultima invia le risposte e torna ai consumi.
    /// </summary>
    [RelayCommand]
    private async Task CompletaStep()
    {
        if (StepCorrente is null)
            return;

        risposte[StepCorrente.QuestionId] = StepCorrente.QuestionType == HouseholdApplianceProfilingQuestionTypeEnum.Text
            ? RispostaCorrente?.Text
            : TextAnswer;

        if (indiceDomanda < domande.Count - 1)
        {
            MostraDomanda(indiceDomanda + 1);
            return;
        }

        IsBusy = true;
        var esito = await service.InsertHouseholdApplianceProfileAsync(new HouseholdApplianceProfileDTOIn
        {
            HouseId = HouseId,
            HouseholdApplianceId = Elettrodomestico.Id,
            ProfilingAnswers = domande.Select(d => new HouseholdApplianceProfileAnswerDTOIn
            {
                QuestionId = d.QuestionId,
                Answer = risposte.GetValueOrDefault(d.QuestionId)
            }).ToList()
        });
        IsBusy = false;

        if (!esito.Success)
        {
            MessagesHelper.SendMessageShowStandardError(esito.Message);
            return;
        }

        await Indietro();
    }

    [RelayCommand]
    private void IndietroStep()
    {
        if (indiceDomanda > 0)
            MostraDomanda(indiceDomanda - 1);
    }

    private void MostraDomanda(int indice)
    {
        indiceDomanda = indice;
        // Prima si toglie la scelta della domanda precedente, così la lista delle risposte non cancella quella nuova.
        RispostaCorrente = null;
        StepCorrente = domande[indice];
        var data = risposte.GetValueOrDefault(StepCorrente.QuestionId);
        TextAnswer = data;
        RispostaCorrente = StepCorrente.QuestionType == HouseholdApplianceProfilingQuestionTypeEnum.Text
            ? new EnergyEfficiencyApplianceAnswerDTOOut { Text = data }
            : StepCorrente.Answers.FirstOrDefault(a => a.Key.ToString() == data);
        TornaIndietro = indice > 0;
    }
}
