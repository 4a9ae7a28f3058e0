/*
 * Builds the consumption page for the subscribed house. Inizializza gets the house id from the
 * subscribed contract, then loads the activities, last-month consumptions and appliances, and
 * pairs each activity with its consumption entry. The house id is kept in casa and reused by the
 * appliance evaluation call. It is also passed, with the chosen appliance, to the profile
 * questions page. Activity info comes from the loaded list without a server call, while the
 * appliance evaluation is fetched on demand and shown in a feedback dialog.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;
using static galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums;

namespace APP_LORLEVEX_3.ViewModels;

public partial class PelroraConsumiPageViewModel : BaseViewModel
{
    private readonly EnergyEfficiencyService service = new();
    /// <summary>
    /// Set only once Inizializza finds a house; until then it is 0.
    /// </summary>
    private int casa;

    [ObservableProperty]
    private string periodo;

    [ObservableProperty]
    private List<AttivitaPelrora> attivita = new();

    [ObservableProperty]
    private List<EnergyEfficiencyHouseholdApplianceDTOOut> elettrodomestici = new();

    /// <summary>
    /// Le attività della casa con la loro parte dei consumi dell'ultimo mese, e gli elettrodomestici; di nuovo a
    /// ogni ritorno sulla pagina (un profilo completato cambia lo stato dell'elettrodomestico).
    /// </summary>
    public override async Task Inizializza()
    {
        await base.Inizializza();

        IsBusy = true;
        var contratto = await service.GetContrattoIscrittoAsync();
        // With no house id in the contract data (failed call or no subscription) the method stops
        // here. ServizioNonAttivo is shown when the response carries no message.
        if (contratto.Data?.HouseId is not int id)
        {
            IsBusy = false;
            MessagesHelper.SendMessageShowStandardError(contratto.Message ?? EnergyEfficiencyService.ServizioNonAttivo);
            return;
        }
        casa = id;
        // The three calls run one after another, and all are awaited before any result is checked.
        var attivitaCasa = await service.GetHouseActivitiesAsync(casa);
        var consumi = await service.GetConsumptionsAsync(new EnergyEfficiencyConsumptionsDTOIn { HouseId = casa, PeriodType = EnergyEfficiencyConsumptionPeriodTypeEnum.Month });
        var elettrodomesticiCasa = await service.GetHouseholdAppliancesAsync(casa);
        IsBusy = false;

        if (!attivitaCasa.Success || !consumi.Success || !elettrodomesticiCasa.Success)
        {
            // Only the first failing message is shown, in the order activities, consumptions,
            // appliances.
            MessagesHelper.SendMessageShowStandardError(!attivitaCasa.Success ? attivitaCasa.Message : !consumi.Success ? consumi.Message : elettrodomesticiCasa.Message);
            return;
        }

        Periodo = consumi.Data.PeriodText;
        // An activity with no matching ActivityId among the consumptions gets null as its
        // consumption entry.
        Attivita = attivitaCasa.Data
            .Select(a => new AttivitaPelrora(a, consumi.Data.ActivitiesConsumptions.FirstOrDefault(c => c.ActivityId == a.ActivityId)))
            .ToList();
        Elettrodomestici = elettrodomesticiCasa.Data;
    }

    [RelayCommand]
    private Task Back()
    {
        return Indietro();
    }

    /// <summary>
    /// Che cosa conta nell'attività e quanto ha consumato.
    /// </summary>
    [RelayCommand]
    private void ApriInfoAttivita(int activityId)
    {
        // An id not in the loaded list, for example before Inizializza has filled it, shows
        // nothing.
        var scelta = Attivita.FirstOrDefault(a => a.ActivityId == activityId);
        if (scelta is null)
            return;

        ShowModalPopup(new PopupModalViewModel
        {
            TextTitle = scelta.ActivityName,
            TextMessage = $"{scelta.ActivityDescription}. {scelta.ComparisonText}"
        });
    }

    /// <summary>
    /// La valutazione dell'elettrodomestico dal server, con il consiglio per consumare meno.
    /// </summary>
    [RelayCommand]
    private async Task ApriValutazioneElettrodomestico(int householdApplianceId)
    {
        IsBusy = true;
        var dettaglio = await service.GetHouseholdApplianceDetailsAsync(casa, householdApplianceId);
        IsBusy = false;

        if (!dettaglio.Success)
        {
            MessagesHelper.SendMessageShowStandardError(dettaglio.Message);
            return;
        }

        // Only NegativeEvaluation gives a warning dialog; every other status is shown as success.
        ShowModalDialog(new FeedbackModalViewModel
        {
            Type = dettaglio.Data.EfficiencyStatus == HouseholdApplianceEfficiencyStatusEnum.NegativeEvaluation ? FeedbackModalType.Warning : FeedbackModalType.Success,
            TextTitleRow1 = dettaglio.Data.Name,
            TextTitleRow2 = dettaglio.Data.EfficiencyText,
            TextMessageFormatted = new FormattedString { Spans = { new Span { Text = dettaglio.Data.TipText } } },
            ShowCloseButton = true
        });
    }

    /// <summary>
    /// Apre le domande del profilo dell'elettrodomestico.
    /// </summary>
    [RelayCommand]
    private Task CompletaElettrodomestico(int householdApplianceId)
    {
        // An id not in the list passes null as Elettrodomestico to the next page.
        var elettrodomestico = Elettrodomestici.FirstOrDefault(e => e.Id == householdApplianceId);
        return Shell.Current.GoToAsync("PelroraCompletaElettrodomesticoPage", new Dictionary<string, object>
        {
            { "Elettrodomestico", elettrodomestico },
            { "HouseId", casa }
        });
    }
}
