// Stand-in for the supplier's reserved-area web API: the endpoints of this area.
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;
using ReservedAreaApi.Data;

namespace ReservedAreaApi.Endpoints;

public static class PelroraEndpoints
{
    private const string CasaNonTrovata = "Il servizio Enercoach non è attivo per questa casa.";

    public static void MapPelrora(this RouteGroupBuilder api)
    {
        var pelrora = api.Secured().MapGroup("pelrora");

        pelrora.MapGet("contracts", (HttpContext http, Store store) =>
        {
            lock (store.Sync) return Api.Ok(store.RegistrationStatuses(http.Customer()).ToList());
        });

        pelrora.MapGet("privacy", (HttpContext http, Store store) =>
        {
            lock (store.Sync) return Api.Ok(store.PrivacyStatus(http.Customer()));
        });

        pelrora.MapPost("privacy", (EnergyEfficiencyPrivacyDTOIn privacy, HttpContext http, Store store) =>
        {
            if (!privacy.MainPrivacy)
                return Api.Fail<bool>("Per attivare Enercoach accetta il contratto del servizio.");
            lock (store.Sync)
                store.Pelrora.Acceptances.Add(new PelroraAcceptance(http.Customer().Code, privacy.MainPrivacy, privacy.ProfilingPrivacy, DateTime.UtcNow));
            return Api.Ok(true);
        });

        pelrora.MapGet("onboarding/steps", (Store store) => Api.Ok(store.Pelrora.OnboardingSteps));

        pelrora.MapPost("onboarding", (EnergyEfficiencyOnboardingDTOIn form, HttpContext http, Store store) =>
        {
            lock (store.Sync)
            {
                var (result, error) = store.Onboard(http.Customer(), form);
                return error is null ? Api.Ok(result) : Api.Fail<EnergyEfficiencyOnboardingResultDTOOut>(error);
            }
        });

        pelrora.MapGet("contracts/{contractCode}/onboarding", (string contractCode, HttpContext http, Store store) =>
        {
            lock (store.Sync) return Api.Ok(store.OnboardingData(http.Customer(), contractCode));
        });

        pelrora.MapPost("consumptions", (EnergyEfficiencyConsumptionsDTOIn filters, HttpContext http, Store store) =>
            OnHouse(http, store, filters.HouseId, house => store.Consumptions(house, filters)));

        pelrora.MapGet("houses/{houseId:int}", (int houseId, HttpContext http, Store store) => OnHouse(http, store, houseId, store.Settings));
        pelrora.MapGet("houses/{houseId:int}/footprint", (int houseId, HttpContext http, Store store) => OnHouse(http, store, houseId, store.Footprint));
        pelrora.MapGet("houses/{houseId:int}/alerts", (int houseId, HttpContext http, Store store) => OnHouse(http, store, houseId, h => store.Alerts(h).ToList()));
        pelrora.MapGet("houses/{houseId:int}/messages", (int houseId, HttpContext http, Store store) => OnHouse(http, store, houseId, h => store.Messages(h).ToList()));
        pelrora.MapGet("houses/{houseId:int}/objective", (int houseId, HttpContext http, Store store) => OnHouse(http, store, houseId, store.Objective));
        pelrora.MapGet("houses/{houseId:int}/comparison", (int houseId, HttpContext http, Store store) => OnHouse(http, store, houseId, store.Comparison));
        pelrora.MapGet("houses/{houseId:int}/activities", (int houseId, HttpContext http, Store store) => OnHouse(http, store, houseId, h => store.Activities(h).ToList()));
        pelrora.MapGet("houses/{houseId:int}/appliances", (int houseId, HttpContext http, Store store) => OnHouse(http, store, houseId, h => store.HouseAppliances(h).ToList()));

        pelrora.MapGet("houses/{houseId:int}/appliances/{applianceId:int}", (int houseId, int applianceId, HttpContext http, Store store) =>
        {
            lock (store.Sync)
            {
                var details = store.HouseOf(http.Customer(), houseId) is { } house ? store.ApplianceDetails(house, applianceId) : null;
                return details is null ? Api.Fail<EnergyEfficiencyHouseholdApplianceDetailsDTOOut>("Elettrodomestico non trovato.") : Api.Ok(details);
            }
        });

        pelrora.MapPost("houses/{houseId:int}/appliances", (int houseId, List<HouseholdApplianceAddDTOIn> amounts, HttpContext http, Store store) =>
        {
            lock (store.Sync)
            {
                if (store.HouseOf(http.Customer(), houseId) is not { } house)
                    return Api.Fail<bool>(CasaNonTrovata);
                var error = store.SetAppliances(house, amounts);
                return error is null ? Api.Ok(true) : Api.Fail<bool>(error);
            }
        });

        pelrora.MapDelete("houses/{houseId:int}", (int houseId, HttpContext http, Store store) =>
        {
            lock (store.Sync)
            {
                if (store.HouseOf(http.Customer(), houseId) is not { } house)
                    return Api.Fail<bool>(CasaNonTrovata);
                store.Unsubscribe(house);
                return Api.Ok(true);
            }
        });

        pelrora.MapGet("appliances/{applianceId:int}/questions", (int applianceId, Store store) =>
            store.Questions(applianceId)?.ToList() is { } questions
                ? Api.Ok(questions)
                : Api.Fail<List<EnergyEfficiencyApplianceQuestionDTOOut>>("Elettrodomestico non trovato."));

        pelrora.MapPost("appliances/profile", (HouseholdApplianceProfileDTOIn profile, HttpContext http, Store store) =>
        {
            lock (store.Sync)
            {
                if (store.HouseOf(http.Customer(), profile.HouseId) is not { } house)
                    return Api.Fail<EnergyEfficiencyHouseholdApplianceDetailsDTOOut>(CasaNonTrovata);
                var (details, error) = store.Profile(house, profile);
                return error is null ? Api.Ok(details) : Api.Fail<EnergyEfficiencyHouseholdApplianceDetailsDTOOut>(error);
            }
        });
    }

    // The answer computed on the customer's active house, or a failure when the house is not theirs or not active.
    private static IResult OnHouse<T>(HttpContext http, Store store, int houseId, Func<PelroraHouse, T> answer)
    {
        lock (store.Sync)
            return store.HouseOf(http.Customer(), houseId) is { } house ? Api.Ok(answer(house)) : Api.Fail<T>(CasaNonTrovata);
    }
}
