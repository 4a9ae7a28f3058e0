/*
 * Client for the Pelrora energy-efficiency endpoints of the reserved-area API, plus the dashboard
 * banners built from them. Most methods map one endpoint to one Get, Post or Delete of the base
 * class, with house and appliance ids as plain integers in the path. GetContrattoIscrittoAsync and
 * GetBannerPelroraAsync both start from the registration statuses and take the first status with a
 * HouseId as the enrolled house. The banner method then chains four more calls for that house and
 * turns their results into banner objects.
 */
using APP_LORLEVEX_3.Models;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;
using static galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Servizio Pelrora (Enercoach) dell'area riservata: attivazione, profilo della casa, consumi, elettrodomestici e
/// messaggi. Il cliente è quello del token salvato.
/// </summary>
public class EnergyEfficiencyService : ReservedAreaService
{
    /// <summary>
    /// User-facing message for when the service is not active on the customer's supplies.
    /// </summary>
    public const string ServizioNonAttivo = "Il servizio Enercoach non è attivo per le tue forniture.";

    /// <summary>
    /// Registration status of each of the customer's contracts; the other methods treat a status
    /// with a HouseId as the enrolled one.
    /// </summary>
    public Task<ResponseDTOOut<List<EnergyEfficiencyContractRegistrationStatusDTOOut>>> GetContractsRegistrationStatusesAsync()
        => Get<List<EnergyEfficiencyContractRegistrationStatusDTOOut>>("pelrora/contracts");

    /// <summary>
    /// Il contratto luce del cliente iscritto al servizio, con la sua casa; Data è null se non ce n'è.
    /// </summary>
    public async Task<ResponseDTOOut<EnergyEfficiencyContractRegistrationStatusDTOOut>> GetContrattoIscrittoAsync()
    {
        // Success and Message are copied from this call, so a failure here shows up as a failed
        // result with Data null.
        var stati = await GetContractsRegistrationStatusesAsync();
        return new ResponseDTOOut<EnergyEfficiencyContractRegistrationStatusDTOOut>
        {
            Success = stati.Success,
            Message = stati.Message,
            Data = stati.Data?.FirstOrDefault(s => s.HouseId is not null)
        };
    }

    public Task<ResponseDTOOut<EnergyEfficiencyPrivacyStatusDTOOut>> UserHasAcceptedPrivacyTermsAsync()
        => Get<EnergyEfficiencyPrivacyStatusDTOOut>("pelrora/privacy");

    public Task<ResponseDTOOut<bool>> InsertPrivacyTermsAcceptanceAsync(EnergyEfficiencyPrivacyDTOIn privacyData)
        => Post<bool>("pelrora/privacy", privacyData);

    public Task<ResponseDTOOut<List<EnergyEfficiencyOnboardingStepContentDTOOut>>> GetOnboardingStepsAsync()
        => Get<List<EnergyEfficiencyOnboardingStepContentDTOOut>>("pelrora/onboarding/steps");

    public Task<ResponseDTOOut<EnergyEfficiencyOnboardingResultDTOOut>> ContractOnboardingAsync(EnergyEfficiencyOnboardingDTOIn onboardingForm)
        => Post<EnergyEfficiencyOnboardingResultDTOOut>("pelrora/onboarding", onboardingForm);

    /// <summary>
    /// The contract code is escaped because it goes into the path as text, unlike the integer house
    /// ids.
    /// </summary>
    public Task<ResponseDTOOut<EnergyEfficiencyContractOnboardingDataDTOOut>> GetContractExistingOnboardingDataAsync(string contractCode)
        => Get<EnergyEfficiencyContractOnboardingDataDTOOut>($"pelrora/contracts/{Uri.EscapeDataString(contractCode)}/onboarding");

    public Task<ResponseDTOOut<EnergyFootprintDTOOut>> GetHouseEnergyFootprintAsync(int houseId)
        => Get<EnergyFootprintDTOOut>($"pelrora/houses/{houseId}/footprint");

    public Task<ResponseDTOOut<List<EnergyEfficiencyAlertDTOOut>>> GetEnergyEfficiencyAlertsAndTipsAsync(int houseId)
        => Get<List<EnergyEfficiencyAlertDTOOut>>($"pelrora/houses/{houseId}/alerts");

    public Task<ResponseDTOOut<List<EnergyEfficiencyMessageDTOOut>>> GetEnergyEfficiencyMessagesAsync(int houseId)
        => Get<List<EnergyEfficiencyMessageDTOOut>>($"pelrora/houses/{houseId}/messages");

    /// <summary>
    /// Sent as a POST with the filters in the JSON body rather than in the query.
    /// </summary>
    public Task<ResponseDTOOut<EnergyEfficiencyConsumptionsDataDTOOut>> GetConsumptionsAsync(EnergyEfficiencyConsumptionsDTOIn filters)
        => Post<EnergyEfficiencyConsumptionsDataDTOOut>("pelrora/consumptions", filters);

    public Task<ResponseDTOOut<List<EnergyEfficiencyHouseholdApplianceDTOOut>>> GetHouseholdAppliancesAsync(int houseId)
        => Get<List<EnergyEfficiencyHouseholdApplianceDTOOut>>($"pelrora/houses/{houseId}/appliances");

    public Task<ResponseDTOOut<HouseSettingsDataDTOOut>> GetHouseDataAsync(int houseId)
        => Get<HouseSettingsDataDTOOut>($"pelrora/houses/{houseId}");

    public Task<ResponseDTOOut<HouseMonthlyObjectiveDTOOut>> GetMonthlyObjectiveAsync(int houseId)
        => Get<HouseMonthlyObjectiveDTOOut>($"pelrora/houses/{houseId}/objective");

    public Task<ResponseDTOOut<EnergyEfficiencyUsersComparisonDTOOut>> GetEnergyEfficiencyUsersComparisonAsync(int houseId)
        => Get<EnergyEfficiencyUsersComparisonDTOOut>($"pelrora/houses/{houseId}/comparison");

    public Task<ResponseDTOOut<List<EnergyEfficiencyActivityDTOOut>>> GetHouseActivitiesAsync(int houseId)
        => Get<List<EnergyEfficiencyActivityDTOOut>>($"pelrora/houses/{houseId}/activities");

    public Task<ResponseDTOOut<List<EnergyEfficiencyApplianceQuestionDTOOut>>> GetHouseholdApplianceProfilingQuestionsAsync(int householdApplianceId)
        => Get<List<EnergyEfficiencyApplianceQuestionDTOOut>>($"pelrora/appliances/{householdApplianceId}/questions");

    public Task<ResponseDTOOut<EnergyEfficiencyHouseholdApplianceDetailsDTOOut>> GetHouseholdApplianceDetailsAsync(int houseId, int householdApplianceId)
        => Get<EnergyEfficiencyHouseholdApplianceDetailsDTOOut>($"pelrora/houses/{houseId}/appliances/{householdApplianceId}");

    public Task<ResponseDTOOut<EnergyEfficiencyHouseholdApplianceDetailsDTOOut>> InsertHouseholdApplianceProfileAsync(HouseholdApplianceProfileDTOIn applianceProfile)
        => Post<EnergyEfficiencyHouseholdApplianceDetailsDTOOut>("pelrora/appliances/profile", applianceProfile);

    /// <summary>
    /// The whole list of appliances is serialized as the JSON body of a single request.
    /// </summary>
    public Task<ResponseDTOOut<bool>> AddHouseholdAppliancesAsync(int houseId, IEnumerable<HouseholdApplianceAddDTOIn> addedHouseholdAppliances)
        => Post<bool>($"pelrora/houses/{houseId}/appliances", addedHouseholdAppliances);

    /// <summary>
    /// Uses DELETE; the house id alone identifies what is removed.
    /// </summary>
    public Task<ResponseDTOOut<bool>> UnsubscribeHouseAsync(int houseId)
        => Delete<bool>($"pelrora/houses/{houseId}");

    /// <summary>
    /// I banner Pelrora della dashboard (obiettivo, attività, efficienza) con le cifre dell'ultimo mese dal server;
    /// se il cliente ha solo forniture luce non iscritte, il banner Enercoach che apre l'attivazione; altrimenti
    /// nessuno. Ogni banner apre la sua pagina Pelrora con LinkInterno (una route della Shell).
    /// </summary>
    public async Task<List<object>> GetBannerPelroraAsync()
    {
        // The order in which banners are added is their order on the dashboard: target, then main
        // activity, then efficiency.
        var banner = new List<object>();
        var stati = await GetContractsRegistrationStatusesAsync();
        // The pattern fails both when Data is null and when no status carries a HouseId; otherwise
        // casa holds the first such id.
        if (stati.Data?.FirstOrDefault(s => s.HouseId is not null)?.HouseId is not int casa)
        {
            // Statuses exist but none is enrolled, so the activation banner is offered; a null or
            // empty list returns no banners at all.
            if (stati.Data?.Count > 0)
            {
                banner.Add(new Banner
                {
                    Titolo = "Consuma meglio con Enercoach",
                    Testo = "Attiva il servizio e scopri come risparmiare energia in casa",
                    Link = "",
                    LinkInterno = "PelroraAttivazionePage",
                    ColoreTesto = "BLACK",
                    IsLilla = true,
                    LogoVisibile = true
                });
            }
            return banner;
        }

        // The four calls run one after another, each awaited. A failed call comes back with
        // Success false and Data null instead of throwing, so its banner is simply left out.
        var obiettivo = await GetMonthlyObjectiveAsync(casa);
        var consumi = await GetConsumptionsAsync(new EnergyEfficiencyConsumptionsDTOIn { HouseId = casa, PeriodType = EnergyEfficiencyConsumptionPeriodTypeEnum.Month });
        var attivita = await GetHouseActivitiesAsync(casa);
        var confronto = await GetEnergyEfficiencyUsersComparisonAsync(casa);
        // Shared period label. When the consumption call fails it is null, and the labels read
        // only "Consumi di ".
        var periodo = consumi.Data?.PeriodText;

        if (obiettivo.Success && obiettivo.Data is { } o)
        {
            // The progress bar is the share of the target already used, capped at 1. With a target
            // present, 150 kWh against 100 kWh fills the bar instead of going past it; without a
            // target it stays at 0. The bar is red only when the server reports consumption over
            // target.
            banner.Add(new BannerPelroraTarget
            {
                Titolo = o.HeaderTitle,
                LinkInterno = "PelroraDashboardPage",
                PeriodoConsumi = $"Consumi di {periodo}",
                CurrentConsumption = $"{o.CurrentConsumption} kWh",
                BudgetConsumption = $"{o.ExpectedConsumption} kWh",
                TargetConsumption = $"{o.TargetConsumption} kWh",
                IsTargetPresent = o.IsTargetPresent,
                ProgressBarValue = o.IsTargetPresent ? Math.Min(1d, (double)(o.CurrentConsumption / o.TargetConsumption)) : 0d,
                ProgressBarColor = ColorePelrora(o.TargetStatus == HouseConsumptionTargetStatusEnum.ConsumptionOverTarget),
                TextUnderProgressBar = o.Text
            });
        }

        // The main activity is the one with the highest consumption among those that have a
        // comparison percentage. A null Data or no qualifying activity gives null, and then no
        // banner.
        var principale = consumi.Data?.ActivitiesConsumptions.Where(a => a.ComparisonPercentage is not null).MaxBy(a => a.Consumption);
        if (principale is not null)
        {
            // The description comes from the activities call, matched by ActivityId, and is null
            // if that call failed or has no match.
            banner.Add(new BannerPelroraActivity
            {
                Titolo = "La tua attività principale",
                LinkInterno = "PelroraConsumiPage",
                DataConsumi = $"Consumi di {periodo}",
                ActivityName = principale.ActivityName,
                ActivityDescription = attivita.Data?.FirstOrDefault(a => a.ActivityId == principale.ActivityId)?.ActivityDescription,
                ActivityConsumption = principale.Consumption.ToString(),
                ActivityPercentage = (float)principale.ComparisonPercentage.Value
            });
        }

        // Shown only when the comparison call succeeded and reports a level. The colour is red if
        // the user consumed more than similar users and green otherwise, including when the two
        // are equal.
        if (confronto.Success && confronto.Data is { LevelIsPresent: true } c)
        {
            banner.Add(new BannerPelroraEfficiency
            {
                Titolo = "La tua efficienza",
                LinkInterno = "PelroraDashboardPage",
                MeseConsumi = c.Title,
                EfficiencyLevel = c.ComparisonTitle,
                EfficiencyDescription = c.ComparisonText,
                EfficiencyUserConsumption = $"{c.UserConsumption} kWh",
                EfficiencySimilarConsumption = $"{c.SimilarUsersConsumption} kWh",
                EfficiencyUserColor = ColorePelrora(c.UserConsumption > c.SimilarUsersConsumption)
            });
        }

        return banner;
    }

    /// <summary>
    /// Looks the colour up by key in the running application's resources, so both RossoPelroraColor
    /// and VerdePelroraColor must be defined there.
    /// </summary>
    private static Color ColorePelrora(bool oltre)
    {
        return (Color)Application.Current.Resources[oltre ? "RossoPelroraColor" : "VerdePelroraColor"];
    }
}
