/*
 * Declares the energy-efficiency operations, covering onboarding, privacy acceptance, houses,
 * appliances, consumptions, alerts and objectives. Most per-house reads take a tax code plus an
 * int houseId, and all but two methods return a ResponseDTOOut wrapper. The two batch methods at
 * the end take an agentName and have no appType. Every other method defaults appType to
 * ApplicationType.ReservedArea.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;
using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface IEnergyEfficiencyService
    {
        /// <summary>
        /// retrieveConsumptionsData defaults to true, so consumption data is requested unless a
        /// caller passes false.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<EnergyEfficiencyContractRegistrationStatusDTOOut>>> GetContractsRegistrationStatusesAsync(string taxCode, bool retrieveConsumptionsData = true, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<IEnumerable<EnergyEfficiencyOnboardingStepContentDTOOut>>> GetOnboardingStepsAsync(Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Keyed by user id alone, with no tax code, unlike the onboarding and per-house methods.
        /// </summary>
        Task<ResponseDTOOut<EnergyEfficiencyPrivacyStatusDTOOut>> UserHasAcceptedPrivacyTermsAsync(int userId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Requires the tax code, the user email and the user id together with the submitted
        /// privacy data.
        /// </summary>
        Task<ResponseDTOOut<bool>> InsertPrivacyTermsAcceptanceAsync(string taxCode, string userEmail, int userId, EnergyEfficiencyPrivacyDTOIn privacyData, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Takes the tax code, the access email and the onboarding form, and returns a wrapped
        /// onboarding result DTO.
        /// </summary>
        Task<ResponseDTOOut<EnergyEfficiencyOnboardingResultDTOOut>> ContractOnboardingAsync(string taxCode, string accessEmail, EnergyEfficiencyOnboardingDTOIn onboardingForm, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<EnergyFootprintDTOOut>> GetHouseEnergyFootprintAsync(string taxCode, int houseId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<IEnumerable<EnergyEfficiencyAlertDTOOut>>> GetEnergyEfficiencyAlertsAndTipsAsync(string taxCode, int houseId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<IEnumerable<EnergyEfficiencyMessageDTOOut>>> GetEnergyEfficiencyMessagesAsync(string taxCode, int houseId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Filters travel in a single EnergyEfficiencyConsumptionsDTOIn object rather than as
        /// separate parameters.
        /// </summary>
        Task<ResponseDTOOut<EnergyEfficiencyConsumptionsDataDTOOut>> GetConsumptionsAsync(string taxCode, EnergyEfficiencyConsumptionsDTOIn filters, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<IEnumerable<EnergyEfficiencyHouseholdApplianceDTOOut>>> GetHouseholdAppliancesAsync(string taxCode, int houseId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<HouseSettingsDataDTOOut>> GetHouseDataAsync(string taxCode, int houseId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<EnergyEfficiencyContractOnboardingDataDTOOut>> GetContractExistingOnboardingDataAsync(string taxCode, string contractCode, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<HouseMonthlyObjectiveDTOOut>> GetMonthlyObjectiveAsync(string taxCode, int houseId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<EnergyEfficiencyUsersComparisonDTOOut>> GetEnergyEfficiencyUsersComparisonAsync(string taxCode, int houseId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<IEnumerable<EnergyEfficiencyActivityDTOOut>>> GetHouseActivitiesAsync(string taxCode, int houseId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Takes only the appliance id, with no tax code or house id.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<EnergyEfficiencyApplianceQuestionDTOOut>>> GetHouseholdApplianceProfilingQuestionsAsync(int householdApplianceId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Needs the tax code, the house id and the appliance id all together to identify one
        /// appliance's details.
        /// </summary>
        Task<ResponseDTOOut<EnergyEfficiencyHouseholdApplianceDetailsDTOOut>> GetHouseholdApplianceDetailsAsync(string taxCode, int houseId, int householdApplianceId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Returns the resulting appliance details DTO rather than a bool, so callers receive the
        /// stored profile in the same call.
        /// </summary>
        Task<ResponseDTOOut<EnergyEfficiencyHouseholdApplianceDetailsDTOOut>> InsertHouseholdApplianceProfileAsync(string taxCode, HouseholdApplianceProfileDTOIn applianceProfile, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// onlyWithProfilingMission defaults to true, so callers must pass false to widen the list.
        /// No tax code is involved.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<EnergyEfficiencyBasicHouseholdApplianceDTOOut>>> GetOnboardingHouseholdAppliancesAsync(bool onlyWithProfilingMission = true, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Accepts a sequence of appliances for one house and reports the outcome as a single
        /// wrapped bool.
        /// </summary>
        Task<ResponseDTOOut<bool>> AddHouseholdAppliancesAsync(string taxCode, int houseId, IEnumerable<HouseholdApplianceAddDTOIn> addedHouseholdAppliances, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Identifies the house by tax code, access email and house id.
        /// </summary>
        Task<ResponseDTOOut<bool>> UnsubscribeHouseAsync(string taxCode, string accessEmail, int houseId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Both date bounds are nullable and default to null, so a caller may pass either bound,
        /// both or neither.
        /// </summary>
        Task<ResponseDTOOut<bool>> EndHousesWithClosedContractsAsync(string agentName, System.DateTime? dateClosedFrom = null, System.DateTime? dateClosedTo = null);

        /// <summary>
        /// Takes only the agent name, with no other parameters.
        /// </summary>
        Task<ResponseDTOOut<bool>> SendSignedContractsAsync(string agentName);
    }
}
