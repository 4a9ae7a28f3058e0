// Stand-in for the supplier's reserved-area web API: the data of the Pelrora (Enercoach) energy assistant and what
// it computes from them. Houses are created by the onboarding of a customer's electricity contract; the figures of
// a house come from the consumptions, comparisons, objectives, alerts and messages seeded for its contract.
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;
using static galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums;

namespace ReservedAreaApi.Data;

public class PelroraData
{
    public string ContractLink { get; set; }
    public string ProfilingPrivacyLink { get; set; }

    /// <summary>Data of the electricity contracts that the house settings show.</summary>
    public List<PelroraContract> Contracts { get; set; } = new();

    public List<EnergyEfficiencyOnboardingStepContentDTOOut> OnboardingSteps { get; set; } = new();
    public List<PelroraAppliance> Appliances { get; set; } = new();
    public List<PelroraActivity> Activities { get; set; } = new();
    public List<PelroraConsumption> Consumptions { get; set; } = new();
    public List<PelroraComparison> Comparisons { get; set; } = new();
    public List<PelroraObjective> Objectives { get; set; } = new();

    /// <summary>Consumption alerts and appliance tips.</summary>
    public List<PelroraAlert> Alerts { get; set; } = new();

    public List<PelroraMessage> Messages { get; set; } = new();
    public List<PelroraAcceptance> Acceptances { get; set; } = new();
    public List<PelroraHouse> Houses { get; set; } = new();
}

public record PelroraContract(string ContractCode, string CountyCode, decimal ContractualPower, string ContractType);

public record PelroraAppliance(int Id, string Name, bool IsVehicle, string Description, string TipText, string PositiveText,
    string NegativeText, List<PelroraQuestion> Questions)
{
    public List<PelroraQuestion> Questions { get; init; } = Questions ?? new();
}

/// <summary>A profiling question; a selection answered with one of <see cref="EfficientKeys"/> counts as efficient.</summary>
public record PelroraQuestion(int QuestionId, HouseholdApplianceProfilingQuestionTypeEnum QuestionType, string QuestionTitle,
    string Topic, List<EnergyEfficiencyApplianceAnswerDTOOut> Answers, List<int> EfficientKeys);

public record PelroraActivity(int Id, string Name, string Description, List<int> ApplianceIds);

public record PelroraConsumption(string ContractCode, DateTime Month, int ActivityId, decimal KWh);

public record PelroraComparison(string ContractCode, decimal SimilarUsersConsumption, decimal VirtuousUsersConsumption);

public record PelroraObjective(string ContractCode, decimal TargetConsumption, decimal ExpectedConsumption, HouseConsumptionTargetTypeEnum TargetType);

/// <summary>An alert of the contract, or a tip shown only to houses that have its appliance.</summary>
public record PelroraAlert(string ContractCode, EnergyEfficiencyAlertTypeEnum AlertType, string Title, string Subtitle, string Text,
    string Subtext, string Period, int? ActivityId, int? ApplianceId);

public record PelroraMessage(string ContractCode, string Title, string Description, DateTime Date);

public record PelroraAcceptance(string CustomerCode, bool MainPrivacy, bool ProfilingPrivacy, DateTime Date);

public class PelroraHouse
{
    public int Id { get; set; }
    public string ContractCode { get; set; }
    public string CustomerCode { get; set; }
    public bool Active { get; set; } = true;

    /// <summary>The answers of the onboarding, by variable name.</summary>
    public Dictionary<string, int> KeyValues { get; set; } = new();

    /// <summary>Appliances and electric vehicles of the house: id → amount.</summary>
    public Dictionary<int, int> Appliances { get; set; } = new();

    /// <summary>Profiling answers: appliance id → question id → answer.</summary>
    public Dictionary<int, Dictionary<int, string>> Profiles { get; set; } = new();
}

public partial class Store
{
    private static readonly string[] Mesi = { "gennaio", "febbraio", "marzo", "aprile", "maggio", "giugno", "luglio",
        "agosto", "settembre", "ottobre", "novembre", "dicembre" };

    public PelroraData Pelrora { get; set; } = new();

    /// <summary>The customer's active house, else null.</summary>
    public PelroraHouse HouseOf(Customer customer, int houseId) =>
        Pelrora.Houses.FirstOrDefault(h => h.Id == houseId && h.CustomerCode == customer.Code && h.Active);

    public IEnumerable<EnergyEfficiencyContractRegistrationStatusDTOOut> RegistrationStatuses(Customer customer) =>
        SuppliesOf(customer).Where(s => s.Type == "EE").Select(s =>
        {
            var house = Pelrora.Houses.FirstOrDefault(h => h.ContractCode == s.ContractId && h.Active);
            return new EnergyEfficiencyContractRegistrationStatusDTOOut
            {
                ContractCode = s.ContractId,
                PodCode = s.PodPdr,
                RegistrationStatus = house is null ? EnergyEfficiencyRegistrationStatusEnum.NotRegistered : EnergyEfficiencyRegistrationStatusEnum.Active,
                HouseId = house?.Id
            };
        });

    public EnergyEfficiencyPrivacyStatusDTOOut PrivacyStatus(Customer customer) => new()
    {
        UserHasAcceptedPrivacyTerms = Pelrora.Acceptances.Any(a => a.CustomerCode == customer.Code && a.MainPrivacy),
        EnergyEfficiencyContractLink = Pelrora.ContractLink,
        EnergyEfficiencyProfilingPrivacyLink = Pelrora.ProfilingPrivacyLink
    };

    /// <summary>Creates the house of the contract, or updates the answers of its active house.</summary>
    public (EnergyEfficiencyOnboardingResultDTOOut Result, string Error) Onboard(Customer customer, EnergyEfficiencyOnboardingDTOIn form)
    {
        if (!SuppliesOf(customer).Any(s => s.ContractId == form.ContractCode && s.Type == "EE"))
            return (null, "Il contratto non è una tua fornitura di luce.");
        if (!PrivacyStatus(customer).UserHasAcceptedPrivacyTerms)
            return (null, "Per attivare Enercoach accetta il contratto del servizio.");

        var fields = Pelrora.OnboardingSteps.SelectMany(s => s.KeyValues).ToDictionary(k => k.VariableName);
        foreach (var (name, value) in form.KeyValues)
        {
            if (!fields.TryGetValue(name, out var field))
                return (null, $"Il campo {name} non esiste.");
            if (field.FieldType == EnergyEfficiencyFieldTypeEnum.PositiveInteger && (value < field.MinValue || value > field.MaxValue))
                return (null, $"{field.Title}: il valore deve essere tra {field.MinValue} e {field.MaxValue}.");
            if (field.FieldType == EnergyEfficiencyFieldTypeEnum.Selection && !field.PossibleSelectionValues.ContainsKey(value))
                return (null, $"{field.Title}: scelta non valida.");
        }

        var house = Pelrora.Houses.FirstOrDefault(h => h.ContractCode == form.ContractCode && h.Active);
        var existing = house is not null;
        if (house is null)
        {
            house = new PelroraHouse
            {
                Id = Pelrora.Houses.Select(h => h.Id).DefaultIfEmpty().Max() + 1,
                ContractCode = form.ContractCode,
                CustomerCode = customer.Code
            };
            Pelrora.Houses.Add(house);
        }
        foreach (var (name, value) in form.KeyValues)
            house.KeyValues[name] = value;
        return (new EnergyEfficiencyOnboardingResultDTOOut { HouseId = house.Id, HouseWasAlreadyOnboarded = existing }, null);
    }

    /// <summary>Sets the amounts of appliances and electric vehicles of the house; an amount of 0 removes one.</summary>
    public string SetAppliances(PelroraHouse house, IEnumerable<HouseholdApplianceAddDTOIn> amounts)
    {
        foreach (var a in amounts)
        {
            if (!Pelrora.Appliances.Any(x => x.Id == a.HousesoldApplianceId))
                return $"L'elettrodomestico {a.HousesoldApplianceId} non esiste.";
            if (a.Amount < 0)
                return "La quantità non può essere negativa.";
        }
        foreach (var a in amounts)
        {
            if (a.Amount == 0)
                house.Appliances.Remove(a.HousesoldApplianceId);
            else
                house.Appliances[a.HousesoldApplianceId] = a.Amount;
        }
        return null;
    }

    public HouseSettingsDataDTOOut Settings(PelroraHouse house)
    {
        var contract = Pelrora.Contracts.FirstOrDefault(c => c.ContractCode == house.ContractCode);
        int? Value(string name) => house.KeyValues.TryGetValue(name, out var v) ? v : null;
        var houseType = Value("HouseType");
        var items = house.Appliances.OrderBy(a => a.Key).Select(a => (Appliance: Pelrora.Appliances.First(x => x.Id == a.Key), Amount: a.Value)).ToList();
        List<HouseSettingsElectricItemDTOOut> Items(bool vehicles) => items.Where(i => i.Appliance.IsVehicle == vehicles)
            .Select(i => new HouseSettingsElectricItemDTOOut { Id = i.Appliance.Id, Name = i.Appliance.Name, Amount = i.Amount }).ToList();
        return new HouseSettingsDataDTOOut
        {
            CountyCode = contract?.CountyCode,
            ContractualPower = contract?.ContractualPower,
            ContractType = contract?.ContractType,
            HouseType = houseType is null ? null
                : Pelrora.OnboardingSteps.SelectMany(s => s.KeyValues).First(k => k.VariableName == "HouseType").PossibleSelectionValues[houseType.Value],
            HouseSquareMeters = Value("HouseSquareMeters"),
            HouseAdultsAmount = Value("HouseAdultsAmount"),
            HouseKidsAmount = Value("HouseKidsAmount"),
            HouseEldersAmount = Value("HouseEldersAmount"),
            IsPhotovoltaicPresent = Value("IsPhotovoltaicPresent") == 1,
            HouseholdAppliances = Items(false),
            ElectricVehicles = Items(true)
        };
    }

    public EnergyEfficiencyContractOnboardingDataDTOOut OnboardingData(Customer customer, string contractCode)
    {
        var house = Pelrora.Houses.FirstOrDefault(h => h.ContractCode == contractCode && h.CustomerCode == customer.Code && h.Active);
        return new EnergyEfficiencyContractOnboardingDataDTOOut
        {
            ContractCode = contractCode,
            HouseId = house?.Id,
            KeyValues = (house?.KeyValues ?? new()).Select(k => new EnergyEfficiencyInsertedOnboardingKeyValueDTOOut
            {
                VariableName = k.Key,
                RawUnparsedValue = k.Value.ToString()
            }).ToList()
        };
    }

    public void Unsubscribe(PelroraHouse house) => house.Active = false;

    // The last month with consumptions of the house's contract, and its consumption by activity.
    private (DateTime? Month, Dictionary<int, decimal> ByActivity) LastMonth(PelroraHouse house)
    {
        var rows = Pelrora.Consumptions.Where(c => c.ContractCode == house.ContractCode).ToList();
        if (rows.Count == 0)
            return (null, new());
        var month = rows.Max(c => c.Month);
        return (month, rows.Where(c => c.Month == month).GroupBy(c => c.ActivityId).ToDictionary(g => g.Key, g => g.Sum(c => c.KWh)));
    }

    private static string MonthText(DateTime month) => $"{Mesi[month.Month - 1]} {month.Year}";

    public EnergyEfficiencyConsumptionsDataDTOOut Consumptions(PelroraHouse house, EnergyEfficiencyConsumptionsDTOIn filters)
    {
        var rows = Pelrora.Consumptions.Where(c => c.ContractCode == house.ContractCode).ToList();
        string period;
        if (filters.StartingDate is { } from)
        {
            var to = filters.EndingDate ?? filters.PeriodType switch
            {
                EnergyEfficiencyConsumptionPeriodTypeEnum.Year => from.AddYears(1),
                EnergyEfficiencyConsumptionPeriodTypeEnum.Week => from.AddDays(7),
                EnergyEfficiencyConsumptionPeriodTypeEnum.Day => from.AddDays(1),
                _ => from.AddMonths(1)
            };
            rows = rows.Where(c => c.Month >= from && c.Month < to).ToList();
            period = $"{from:dd/MM/yyyy} - {to.AddDays(-1):dd/MM/yyyy}";
        }
        else
        {
            var (month, _) = LastMonth(house);
            rows = rows.Where(c => c.Month == month).ToList();
            period = month is null ? null : MonthText(month.Value);
        }

        var total = rows.Sum(c => c.KWh);
        var byActivity = rows.GroupBy(c => c.ActivityId).ToDictionary(g => g.Key, g => g.Sum(c => c.KWh));
        return new EnergyEfficiencyConsumptionsDataDTOOut
        {
            PeriodText = period,
            TotalConsumption = total,
            ActivitiesConsumptions = Pelrora.Activities.Select(a =>
            {
                var present = byActivity.TryGetValue(a.Id, out var kwh) && total > 0;
                var percentage = present ? Math.Round(kwh / total * 100) : (decimal?)null;
                return new EnergyEfficiencyActivityConsumptionDTOOut
                {
                    ActivityId = a.Id,
                    ActivityName = a.Name,
                    Consumption = kwh,
                    ComparisonPercentage = percentage,
                    ComparisonText = present ? $"{percentage}% dei consumi di {period}" : "Consumi non ancora disponibili"
                };
            }).ToList()
        };
    }

    public IEnumerable<EnergyEfficiencyActivityDTOOut> Activities(PelroraHouse house) =>
        Pelrora.Activities.Select(a => new EnergyEfficiencyActivityDTOOut
        {
            ActivityId = a.Id,
            ActivityName = a.Name,
            ActivityDescription = a.Description,
            HouseholdAppliances = a.ApplianceIds.Where(house.Appliances.ContainsKey).Select(id => new EnergyEfficiencyActivityApplianceDTOOut
            {
                HouseholdApplianceId = id,
                HouseholdApplianceName = Pelrora.Appliances.First(x => x.Id == id).Name,
                Amount = house.Appliances[id]
            }).ToList()
        });

    public EnergyEfficiencyUsersComparisonDTOOut Comparison(PelroraHouse house)
    {
        var (month, byActivity) = LastMonth(house);
        var comparison = Pelrora.Comparisons.FirstOrDefault(c => c.ContractCode == house.ContractCode);
        if (month is null || comparison is null)
            return new EnergyEfficiencyUsersComparisonDTOOut { LevelIsPresent = false, Title = "Confronto non ancora disponibile" };

        var user = byActivity.Values.Sum();
        var similar = comparison.SimilarUsersConsumption;
        var level = user <= comparison.VirtuousUsersConsumption ? 3 : user <= similar ? 2 : 1;
        var percentage = similar == 0 ? 0 : Math.Round((user - similar) / similar * 100, 1);
        return new EnergyEfficiencyUsersComparisonDTOOut
        {
            LevelIsPresent = true,
            Title = $"Confronto di {MonthText(month.Value)}",
            UserConsumption = user,
            UserText = "Tu",
            SimilarUsersConsumption = similar,
            SimilarUsersText = "Case simili",
            VirtuousUsersConsumption = comparison.VirtuousUsersConsumption,
            VituousUsersText = "Case efficienti",
            ComparisonTitle = level switch { 3 => "Efficienza alta", 2 => "Efficienza media", _ => "Efficienza bassa" },
            ComparisonText = percentage > 0
                ? $"Hai consumato il {percentage}% in più delle case simili alla tua"
                : $"Hai consumato il {-percentage}% in meno delle case simili alla tua",
            ComparisonPercentage = percentage,
            Level = level
        };
    }

    public EnergyFootprintDTOOut Footprint(PelroraHouse house)
    {
        var comparison = Comparison(house);
        if (!comparison.LevelIsPresent || comparison.UserConsumption == 0)
            return new EnergyFootprintDTOOut
            {
                ResponseType = EnergyFootprintResponseTypeEnum.Unavailable,
                IsEmptyResponse = true,
                EmptyResponseData = new EmptyEnergyFootprintResponseDTOOut
                {
                    Title = "Punteggio non ancora disponibile",
                    Text = "Il punteggio della tua casa sarà disponibile con i primi consumi."
                }
            };

        // Half the gauge when the house consumes as much as similar houses, full at half of it.
        var percentage = (int)Math.Clamp(Math.Round(50 * comparison.SimilarUsersConsumption / comparison.UserConsumption), 0, 100);
        var score = (int)Math.Round(percentage / 10m);
        return new EnergyFootprintDTOOut
        {
            ResponseType = EnergyFootprintResponseTypeEnum.Complete,
            IsEnergyScoreResponse = true,
            EnergyScoreResponseData = new EnergyScoreResponseDTOOut
            {
                Title = "Il tuo punteggio energetico",
                Percentage = percentage,
                Score = score,
                Phrase = score >= 7 ? "Ottimo lavoro!" : score >= 4 ? "Puoi migliorare" : "Consumi troppo",
                Text = $"{comparison.UserConsumption} kWh contro {comparison.SimilarUsersConsumption} kWh delle case simili"
            }
        };
    }

    public HouseMonthlyObjectiveDTOOut Objective(PelroraHouse house)
    {
        var (month, byActivity) = LastMonth(house);
        var objective = Pelrora.Objectives.FirstOrDefault(o => o.ContractCode == house.ContractCode);
        var current = byActivity.Values.Sum();
        var result = new HouseMonthlyObjectiveDTOOut
        {
            HeaderTitle = "Obiettivo del mese",
            HeaderText = month is null ? null : MonthText(month.Value),
            Title = "Il tuo obiettivo",
            CurrentConsumption = current
        };
        if (month is null || objective is null || objective.TargetConsumption <= 0)
        {
            result.TargetStatus = month is null ? HouseConsumptionTargetStatusEnum.NoData : HouseConsumptionTargetStatusEnum.UnassignedTarget;
            result.Text = "Nessun obiettivo assegnato";
            return result;
        }

        result.IsTargetPresent = true;
        result.TargetConsumption = objective.TargetConsumption;
        result.ExpectedConsumption = objective.ExpectedConsumption;
        result.TargetType = objective.TargetType;
        result.Percentage = Math.Round(current / objective.TargetConsumption * 100);
        result.TargetStatus = current > objective.TargetConsumption ? HouseConsumptionTargetStatusEnum.ConsumptionOverTarget
            : result.Percentage >= 90 ? HouseConsumptionTargetStatusEnum.ConsumptionReachingTarget
            : HouseConsumptionTargetStatusEnum.InLineWithTarget;
        result.Text = result.TargetStatus switch
        {
            HouseConsumptionTargetStatusEnum.ConsumptionOverTarget => $"Hai superato l'obiettivo di {current - objective.TargetConsumption} kWh",
            HouseConsumptionTargetStatusEnum.ConsumptionReachingTarget => "Sei vicino all'obiettivo",
            _ => $"Sei in linea con l'obiettivo: {result.Percentage}% consumato"
        };
        return result;
    }

    public IEnumerable<EnergyEfficiencyAlertDTOOut> Alerts(PelroraHouse house) =>
        Pelrora.Alerts.Where(a => a.ContractCode == house.ContractCode
                                  && (a.ApplianceId is null || house.Appliances.ContainsKey(a.ApplianceId.Value)))
            .Select(a => new EnergyEfficiencyAlertDTOOut
            {
                AlertType = a.AlertType,
                Title = a.Title,
                Subtitle = a.Subtitle,
                Text = a.Text,
                Subtext = a.Subtext,
                Period = a.Period,
                ActivityId = a.ActivityId,
                ActivityName = Pelrora.Activities.FirstOrDefault(x => x.Id == a.ActivityId)?.Name
            });

    public IEnumerable<EnergyEfficiencyMessageDTOOut> Messages(PelroraHouse house) =>
        Pelrora.Messages.Where(m => m.ContractCode == house.ContractCode).OrderByDescending(m => m.Date)
            .Select(m => new EnergyEfficiencyMessageDTOOut { Title = m.Title, Description = m.Description, DateText = m.Date.ToString("dd/MM/yyyy") });

    public IEnumerable<EnergyEfficiencyHouseholdApplianceDetailsDTOOut> HouseAppliances(PelroraHouse house) =>
        house.Appliances.Keys.OrderBy(id => id).Select(id => ApplianceDetails(house, id));

    public EnergyEfficiencyHouseholdApplianceDetailsDTOOut ApplianceDetails(PelroraHouse house, int applianceId)
    {
        if (!house.Appliances.TryGetValue(applianceId, out var amount))
            return null;
        var appliance = Pelrora.Appliances.First(a => a.Id == applianceId);
        var profile = house.Profiles.GetValueOrDefault(applianceId);
        var efficiency = profile is null ? HouseholdApplianceEfficiencyStatusEnum.NoEvaluation
            : appliance.Questions.Where(q => q.EfficientKeys?.Count > 0)
                .All(q => profile.TryGetValue(q.QuestionId, out var answer) && int.TryParse(answer, out var key) && q.EfficientKeys.Contains(key))
                ? HouseholdApplianceEfficiencyStatusEnum.PositiveEvaluation
                : HouseholdApplianceEfficiencyStatusEnum.NegativeEvaluation;
        return new EnergyEfficiencyHouseholdApplianceDetailsDTOOut
        {
            Id = appliance.Id,
            Name = appliance.Name,
            Description = appliance.Description,
            Amount = amount,
            Status = appliance.Questions.Count == 0 ? HouseholdApplianceStatusEnum.NoEnergyClass
                : profile is null ? HouseholdApplianceStatusEnum.MissionToBeCompleted
                : HouseholdApplianceStatusEnum.MissionComplete,
            EfficiencyStatus = efficiency,
            EfficiencyText = efficiency switch
            {
                HouseholdApplianceEfficiencyStatusEnum.PositiveEvaluation => appliance.PositiveText,
                HouseholdApplianceEfficiencyStatusEnum.NegativeEvaluation => appliance.NegativeText,
                _ => "Completa il profilo per avere la valutazione"
            },
            TipText = appliance.TipText
        };
    }

    public IEnumerable<EnergyEfficiencyApplianceQuestionDTOOut> Questions(int applianceId) =>
        Pelrora.Appliances.FirstOrDefault(a => a.Id == applianceId)?.Questions.Select(q => new EnergyEfficiencyApplianceQuestionDTOOut
        {
            QuestionId = q.QuestionId,
            QuestionType = q.QuestionType,
            QuestionTitle = q.QuestionTitle,
            Topic = q.Topic,
            Answers = q.Answers ?? new()
        });

    /// <summary>Stores the answers to every profiling question of the appliance.</summary>
    public (EnergyEfficiencyHouseholdApplianceDetailsDTOOut Details, string Error) Profile(PelroraHouse house, HouseholdApplianceProfileDTOIn profile)
    {
        if (!house.Appliances.ContainsKey(profile.HouseholdApplianceId))
            return (null, "L'elettrodomestico non è nella tua casa.");
        var questions = Pelrora.Appliances.First(a => a.Id == profile.HouseholdApplianceId).Questions;
        var answers = profile.ProfilingAnswers.ToDictionary(a => a.QuestionId, a => a.Answer ?? string.Join(",", a.MultipleAnswer));
        foreach (var q in questions)
        {
            if (!answers.TryGetValue(q.QuestionId, out var answer) || string.IsNullOrWhiteSpace(answer))
                return (null, $"Rispondi alla domanda \"{q.QuestionTitle}\".");
            if (q.QuestionType == HouseholdApplianceProfilingQuestionTypeEnum.SingleSelection
                && !(int.TryParse(answer, out var key) && q.Answers.Any(a => a.Key == key)))
                return (null, $"Risposta non valida alla domanda \"{q.QuestionTitle}\".");
        }
        house.Profiles[profile.HouseholdApplianceId] = answers;
        return (ApplianceDetails(house, profile.HouseholdApplianceId), null);
    }
}
