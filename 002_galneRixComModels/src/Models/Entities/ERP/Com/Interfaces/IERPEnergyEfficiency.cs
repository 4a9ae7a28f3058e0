using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP.EnergyEfficiency;
using galneRix.Com.Models.Enums.ERP;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPEnergyEfficiencyManager
    {
        /// <summary>
        /// Creates token for the API level communication with ERP, returns 200 OK with token or 406 Not  if token can't be generated or 500 in case of errors. 
        /// Uses the configuration parameter of the category "ERP-VALRIVEL-ENERGY-EFFICIENCY" stored in tables BENConfigurations and BENConfigurationsValues.
        /// Abstract the need of maintaining possibly valid or expired API credentials in code and embedded into the component's logic.
        /// </summary>
        /// <returns>The generated token as string</returns>
        Task<ResponseDTOOut<string>> GenerateAPITokenAsync();

        Task<ResponseDTOOut<IEnumerable<int>>> GetUserHouseIdsAsync(string customerCode, string token);

        /// <summary>
        /// Gets the House registration statuses for the Customer's entire Contracts list
        /// NOTE: the BEN DB should have proper synchronization necessary for the complete Contracts list of Customer, to have up to date data on this
        /// </summary>
        /// <param name="customerCode">Customer code</param>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <returns>data with the House registration status values for Customer's entire Contracts list</returns>
        Task<ResponseDTOOut<IEnumerable<ERPEnergyEfficiencyContractRegistrationStatusDTOOut>>> GetContractsRegistrationStatusesAsync(string customerCode, string token);

        /// <summary>
        /// Gets the fields to be shown on the Onboarding forms.
        /// NOTE: IF REMOVING THE CATEGORY AS KEY IN THE 'BENConfigurations' TABLE:
        ///      PLEASE DO MAKE SURE THAT NO EXTERNAL USAGE IS MADE OF THE CONFIGURATIONS MODULE, OR THAT THE BEN MODULE WON'T USE THE CATEGORY KEY BUT
        ///      ANOTHER USABLE IDENTIFIER (can be found the same way as for the ERP credentials configs).
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <returns>A list of key-value objects with field information values</returns>
        Task<ResponseDTOOut<IEnumerable<ERPEnergyEfficiencyKeyValueForOnboardingDTOOut>>> GetOnboardingFieldsAsync(string token);

        /// <summary>
        /// Retrieves the list of household appliances (denormalized production system data) from ERP where they are being stored,
        /// which was enriched in ERP with additional required vehicle data and energy class metadata.
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <returns></returns>
        Task<ResponseDTOOut<IEnumerable<ERPEnergyEfficiencyHouseholdApplianceDTOOut>>> GetHouseholdAppliancesAsync(string token);

        /// <summary>
        /// Retrieves the list of electric vehicle appliances (normalized data from ERP's table where they are being stored) from ERP.
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <returns></returns>
        Task<ResponseDTOOut<IEnumerable<ERPEnergyEfficiencyHouseholdApplianceDTOOut>>> GetElectricVehiclesAsync(string token);

        /// <summary>
        /// Registers a House Onboarding for a Contract/Customer to ERP.
        /// 
        /// Implementation relies on the tables in use for deciding the required input fields in the Onboarding process.
        /// 
        /// NOTE: data source available for industrial and residential customers.
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="houseRegistration">The Onboarding input data of Customer and Contract</param>
        /// <returns>The ID of the registered House if the registration was successful, null otherwise</returns>
        Task<ResponseDTOOut<int?>> RegisterHouseAsync(string token, ERPEnergyEfficiencyHouseRegistrationDTOIn houseRegistration);

        /// <summary>
        /// Registers the boarding of a House for a Contract/Customer in ERP.
        /// 
        /// Implementation relies on the tables in use for deciding the required input fields in the Boarding process.
        /// 
        /// NOTE: data source available for industrial and residential customers.
        ///      complexity is elevated in the residential contracts. The most Onboarding fields don't have the relevat data in one single table.
        ///       Following stored procedures are used:
        ///           - EE_SP_GetAppliancesDataForUser, 
        ///           - EE_SP_GetContractualData, 
        ///           - EE_SP_GetPodPdrListForUser, 
        ///           - EE_SP_GetResidentialHouseholdProfileData (which again relies on:
        ///                - EE_SP_GetCustomerConsumeData
        ///                - EE_SP_GetMeasurementData
        ///                - EE_SP_GetPhotovoltaicSystemPresence
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="onboarding">The boarding input data of Customer and Contract, based on the Onboarding fields for the Household/Contractual data</param>
        /// <returns>True if successful, false otherwise</returns>
        Task<ResponseDTOOut<bool>> OnboardHouseAsync(string token, ERPEnergyEfficiencyHouseOnboardingDTOIn onboarding);

        /// <summary>
        /// Updates the existing Onboarding registration of a Customer's Contract to ERP.
        /// 
        /// NOTE: data source available for industrial and residential customers.
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="onboarding">The input data of Customer/Contract and the Onboarding fields for the Household/Contract data</param>
        /// <returns>True if update was successful, false otherwise</returns>
        Task<ResponseDTOOut<bool>> UpdateHouseOnboarding(string token, ERPEnergyEfficiencyHouseOnboardingDTOIn onboarding);

        /// <summary>
        /// Gets the values of the Household Information and Contractual Data fields for a Contract's Onboarding request.
        /// If the contract's data was previously onboarded to ERP (identification e.g. ContractCode for "Residential" customers),
        /// will retrieve the RegistrationStatus = "2", otherwise "1", based on the EE_SP_GetContractualRegistrationStatus SP.
        /// </summary>
        /// <param name="taxCode">The tax code of the customer</param>
        /// <param name="contractCode">The code of the contract for which the onboarding values are retrieved</param>
        /// <returns>ContractData based on the required values to be added to the View Model in ModelState"by the EE Manager</returns>
        Task<ResponseDTOOut<ERPContractEnergyEfficiencyOnboardingDataDTOOut>> GetContractOnboardingDataFromERPAsync(string taxCode, string contractCode);

        /// <summary>
        /// Gets the Energy Footprint values for a House represented by a nested list of numerical values with ERP column structure.
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="customerCode">Customer code</param>
        /// <param name="houseId">The house ID</param>
        /// <returns>House energy footprint data</returns>
        Task<ResponseDTOOut<ERPEnergyFootprintDTOOut>> GetHouseEnergyFootprintAsync(string token, string customerCode, int houseId);

        /// <summary>
        /// Gets the Alerts and Tips for a registered House in ERP represented by a nested list of numerical values with ERP column structure.
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="houseId">The house ID</param>
        /// <returns>House Alerts and Tips energy efficiency data</returns>
        Task<ResponseDTOOut<IEnumerable<ERPEnergyEfficiencyAlertDTOOut>>> GetEnergyEfficiencyAlertsAndTipsAsync(string token, int houseId);

        /// <summary>
        /// Gets the Energy Efficiency Messages for a registered House in ERP represented by a nested list of numerical values with ERP column structure.
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="houseId">The House ID for which to get the Alert(s) of type "Consumption" for current date will be retrieved</param>
        /// <returns>A collection with House energy efficiency data</returns>
        Task<ResponseDTOOut<IEnumerable<ERPEnergyEfficiencyMessageDTOOut>>> GetEnergyEfficiencyMessagesAsync(string token, int houseId);

        /// <summary>
        /// Gets all the energy efficiency consumptions for a client and all of it's client POD-s, or just a particular one with filtering parameters applied.
        /// 
        /// Included columns:
        ///     - Regular data source: BENEnergyConsumptions
        ///     - Splitted data source: BENEnergyConsumptionActiveEnergy, BENEnergyConsumptionReactiveEnergy with prefix for active and reactive energy cost.
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="filters">Contains the filtering parameters serving as a search criteria to filter the energy consumptions according to. 
        /// All the INT-type request parameters (CustomerCode, HouseholdId) are mandatory and should never be null.
        /// Others are dependent on the EE consumption table data source approach: e.g. simple table vs separate tables for active and reactive</param>
        /// <returns>An enumerable of energy consumption objects</returns>
        Task<ResponseDTOOut<IEnumerable<ERPEnergyEfficiencyConsumptionsDTOOut>>> GetEnergyEfficiencyConsumptionsAsync(string token, ERPEnergyEfficiencyConsumptionsDTOIn filters);

        /// <summary>
        /// Gets all the household appliance data for a given House (dictated by the CustomerUserCode) in the system. 
        /// Returns all the associations with Classes and Household Appliances tables, serving for the personalized HA (Household Appliance) graphs.
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="customerCode">Customer code</param>
        /// <param name="houseId">A House (i.e. Contract, a.k.a. CustomerUser) to which the information applies</param>
        /// <returns>An IEnumerable of houseold appliaces data</returns>
        Task<ResponseDTOOut<IEnumerable<ERPEnergyEfficiencyHouseholdApplianceDetailsDTOOut>>> GetHouseHouseholdAppliancesAsync(string token, string customerCode, int houseId);

        /// <summary>
        /// Gets the status for a given Household appliance in the Energy Efficiency registrer system
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="customerCode">Customer code</param>
        /// <param name="houseId">The house ID</param>
        /// <param name="householdApplianceId">The Household Appliance ID</param>
        /// <returns></returns>
        Task<ResponseDTOOut<ERPEnergyEfficiencyHouseholdApplianceDetailsDTOOut>> GetHouseholdApplianceStatusAsync(string token, string customerCode, int houseId, int householdApplianceId);

        /// <summary>
        /// Gets the basic data used for non "HA-per-class" graphs on the Energy efficiency overview or HouseHold details.
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="customerCode">Known client to which the HA data is being retrieved</param>
        /// <param name="houseId">A client dependant House value</param>
        /// <returns>The data object fields are filled with respective column values from ERP for the correct numeric, time, etc. representation on the BEN graphs</returns>
        Task<ResponseDTOOut<ERPHouseBasicOnboardingDataDTOOut>> GetHouseBasicDataAsync(string token, string customerCode, int houseId);

        /// <summary>
        /// Returns the House registration form raw data: form onboarding field names are matched as keys to the registered onboarding field values of given House.
        /// 
        /// Name of the method "Raw" is justified, since the House's Customer Contractual and Household Information per field information can be retrieved from ERP, by using the POST House data retrieval,
        /// in which case the updated BEN-related column values and their Header metadata (Label) will be returned instead.
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="customerCode">The House client code</param>
        /// <param name="houseId">The House's ID</param>
        /// <returns>Returns Key value dictionary used for the ChangePOD model as ModelState "asp-for" data."</returns>
        Task<ResponseDTOOut<IDictionary<string, string>>> GetRegisteredHouseRawDataAsync(string token, string customerCode, int houseId);

        /// <summary>
        /// Gets the monthly objective value for a given house (in ERP).
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="customerCode">The client code for which the monthly objective value will be retrieved for a given House</param>
        /// <param name="houseId">A target House for which the monthly objective value will be retrieved</param>
        /// <returns>Numeric monthly value in a wrapper with boilerplate ResponseDTOOut properties</returns>
        Task<ResponseDTOOut<ERPHouseMonthlyObjectiveDTOOut>> GetMonthlyObjectiveAsync(string token, string customerCode, int houseId);

        /// <summary>
        /// Gets the customer's consumptions comparison with configurable date parameters.
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="customerCode">The House's client code</param>
        /// <param name="houseId">A target House for which the monthly objective value will be retrieved</param>
        /// <param name="year">Year of the consumption period to be retrieved</param>
        /// <param name="month">Month of the consumption period to be retrieved</param>
        /// <returns>Returns values to populate the Comparison graphs on the appropriate front-end Energy Efficiency dashboard</returns>
        Task<ResponseDTOOut<ERPEnergyEfficiencyUsersComparisonDTOOut>> GetEnergyEfficiencyUsersComparisonAsyncs(string token, string customerCode, int houseId, int year, int month);

        /// <summary>
        /// Gets the House's consumptions with configurable date parameters
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="customerCode">The House's client code</param>
        /// <param name="houseId">A target House for which the monthly objective value will be retrieved</param>
        /// <returns>The response data wrapper of the House's monthly activities</returns>
        Task<ResponseDTOOut<IEnumerable<ERPEnergyEfficiencyActivityDTOOut>>> GetHouseActivitiesAsync(string token, string customerCode, int houseId);

        /// <summary>
        /// Gets the complete Evaluation history (achieved objectives) values for a given House (in ERP).
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="customerCode">The House's client code</param>
        /// <param name="houseId">A known Client's House ID</param>
        /// <returns>A response data wrapper with collection of evaluated month data</returns>
        Task<ResponseDTOOut<IEnumerable<ERPEnergyEfficiencyMonthEvaluationDTOOut>>> GetEvaluationHistoryAsync(string token, string customerCode, int houseId);

        /// <summary>
        /// Gets the profiling questions for a given Household appliance in the Energy Efficiency registrer system
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="householdApplianceId">The id of the appliance for which we would like to return the list of questions to be completed for profiling.</param>
        /// <returns>A collection of questions and answers to be loaded when the user is choosing the appliance and starting the process of profiling of its data (e.g. number of rooms until now has no questions for appliance id 1).</returns>
        Task<ResponseDTOOut<IEnumerable<ERPEnergyEfficiencyApplianceQuestionDTOOut>>> GetHouseholdApplianceProfilingQuestionsAsync(string token, int householdApplianceId);

        /// <summary>
        /// Inserts the profile completion data on the Customer's House Household appliance.
        /// 
        /// Units of measurement for the DeltaT value are in centigrade degress (i.e. (1, 2, etc.) °C).
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="profile">The data for which we would like to save profiling information in the system.</param>
        /// <returns>The House's HouseholdAppliance registration information, with properly populated profile result values</returns>
        Task<ResponseDTOOut<ERPEnergyEfficiencyHouseholdApplianceDetailsDTOOut>> InsertHouseholdApplianceProfileAsync(string token, ERPHouseholdApplianceProfileDTOIn profile);

        /// <summary>
        /// Registers the Application's activity within the application ( e.g. KPI monitoring with GoogleAnalytics)
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="customerCode">The House's client code</param>
        /// <param name="houseId">A known Client's House ID</param>
        /// <param name="action">The Action values</param>
        /// <returns>A response data wrapper with the registration status value</returns>
        Task<ResponseDTOOut<bool>> RegisterApplicationActivityAsync(string token, string customerCode, int houseId, ERPEnums.ERPEnergyEfficiencyEventTypeEnum action);

        /// <summary>
        /// Adds a House-household appliance data to the BENCustomerHouseholdAppliances table.
        /// NOTE: If item numbers exist, these items will stay as they were.
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="customerCode">The House's client code</param>
        /// <param name="houseId">The House's ID</param>
        /// <param name="householdApplianceNumerosities">Collection of household appliance IDs and their numbers</param>
        /// <returns>1 on ResponseData.Data indicates Success. 0 indicates fail. Otherwise ResponseData.Status is error-ish.</returns>
        Task<ResponseDTOOut<bool>> AddHouseholdAppliancesAsync(string token, string customerCode, int houseId, IDictionary<int, int> householdApplianceNumerosities);

        /// <summary>
        /// Removes House-household appliances.
        /// Looks into the BENCustomerHouseholdAppliances table and sets the value of DeletionDateTime to the current datetime
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="customerCode">The House's client code</param>
        /// <param name="houseId">The House's ID</param>
        /// <param name="householdApplianceNumerosities">Used for list of HAs to be removed from a given House's ID</param>
        /// <returns>ResponseData.Data of true indicates Success. A value false indicates fail. Otherwise ResponseData.Status is error-ish.</returns>
        Task<ResponseDTOOut<bool>> RemoveHouseholdAppliancesAsync(string token, string customerCode, int houseId, IDictionary<int, int> householdApplianceNumerosities);

        /// <summary>
        /// Unsubscribes a House in the energy efficiency module (soft delete style)
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="customerCode">The House's client code</param>
        /// <param name="houseId">The House's ID</param>
        /// <returns>ResponseData.Data of true indicates Success. A value false indicates fail. Otherwise ResponseData.Status is error-ish.</returns>
        Task<ResponseDTOOut<bool>> UnsubscribeHouseAsync(string token, string customerCode, int houseId);

        /// <summary>
        /// Updates the presence of Photovoltaic system on a given house
        /// </summary>
        /// <param name="token">ERP Energy Efficiency API token</param>
        /// <param name="customerCode">The client code</param>
        /// <param name="houseId">The house id</param>
        /// <param name="isPhotovoltaicPresent">Wether the photovoltaic system is present in the house.</param>
        /// <returns>True for a successful update of photovoltaic system presence, false; otherwise</returns>
        Task<ResponseDTOOut<bool>> UpdatePhotovoltaicPresenceOnHouseAsync(string token, int houseId, string customerCode, bool isPhotovoltaicPresent);
    }
}
