using galneRix.Com.Models.DTO;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ERP.Offer;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ReservedArea.Contract;
using galneRix.Com.Models.DTO.ReservedArea.Offer;
using galneRix.Com.Models.Enums.Com;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static galneRix.Com.Models.Enums.Com.ERPEnums;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPContractManager
    {
        Task<ResponseDTOOut<ERPExtractionDataOffersDTOOut>> GetDataOffersExtraction(
    string[] tipoServizio,
    List<string> listaTipologie,
    List<string> listaPaniere,
    DateTime? dallaData,
    DateTime? allaData,
    bool stampaPrezziVecchi);

        Task<ResponseDTOOut<List<string>>> GetOffersTypologies();
        Task<ResponseDTOOut<List<string>>> GetOffersBaskets();

        /// <summary>
        /// Read the territorial areas list
        /// </summary>
        /// <returns></returns>
        public Task<ResponseDTOOut<TerritorialAreasListDTOOut>> ReadTerritorialAreasList();

        /// <summary>
        /// Get the reasons why a contract is active or inactive
        /// </summary>
        /// <returns></returns>
        public Task<ResponseDTOOut<Dictionary<string, string>>> GetContractStatusReasonCodesAsync(short tenantId);

        /// <summary>
        /// Get the types of chiusure for a contract
        /// </summary>
        /// <returns></returns>
        public Task<ResponseDTOOut<Dictionary<string, string>>> GetContractClosureTypesAsync(short tenantId);

        public Task<ResponseDTOOut<List<ERPAccountType>>> ReadUserTypesAsync();

        public Task<ResponseDTOOut<List<ERPTariff>>> ReadRateAsync();

        public Task<ResponseDTOOut<List<ERPSalespersonPurchaser>>> ReadCommercialsAsync(int tipoAgente, bool? attivi = null);

        Task<ResponseDTOOut<ME89ContractInfoDTOOut>> GetContractDataForMe89Async(string contractId);

        /// <summary>
        /// Check if the customer has a contract
        /// </summary>
        /// <param name="code"></param>
        /// <param name="contractId"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UserHasContractAsync(string code, string contractId);

        /// <summary>
        /// Get the contract domiciliation status
        /// </summary>
        /// <param name="contractId"></param>
        Task<ResponseDTOOut<ERPDomiciliationStatusDTOOut>> GetContractDomiciliationStatusAsync(string contractId);

        /// <summary>
        /// Get contracts basic info
        /// </summary>
        /// <param name="code"></param>
        /// <param name="contractStatus"></param>
        /// <param name="contractType"></param>
        /// <param name="limit"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<IEnumerable<ContractBasicInfoDTOOut>>> GetContractsBasicInfoAsync(string code, string contractStatus, string contractType, int limit, int page);

        /// <summary>
        /// Get contracts basic info
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<IEnumerable<ContractVeryBasicInfoDTOOut>>> GetContractsVeryBasicInfoAsync(string code, bool withStreetInfo = false);

        /// <summary>
        /// Get the contract basic info
        /// </summary>
        /// <param name="contractId"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<ContractBasicInfoDTOOut>> GetContractBasicInfoAsync(string contractId);

        /// <summary>
        /// Get the complete infos for a contract
        /// </summary>
        /// <param name="contractId">the id of the requested contract</param>
        Task<ResponseDTOOut<ERPContractDTOOut>> GetContractCompleteInfosAsync(string contractId);

        /// <summary>
        /// Get the contracts where the self reading can be done
        /// </summary>
        /// <param name="code"></param>
        /// <param name="contractStatus"></param>
        Task<ResponseDTOOut<IEnumerable<ContractBasicInfoDTOOut>>> GetContractsWithFutureOrPresentSelfReadingWindowAsync(string code, string contractStatus);

        Task<ResponseDTOOut<IEnumerable<ERPServicesStatus>>> GetContractServicesStatusAsync(string code, string contractId, bool withContractBasicInfo);

        Task<ResponseDTOOut<bool>> UpdateContractServiceAsync(string contractId, string serviceType, string updatedValue, bool active);

        /// <summary>
        /// Deactivate the domiciliation of the contract
        /// </summary>
        /// <param name="contractId">the id of the contract of which we want to deactivate the domiciliation</param>
        Task<ResponseDTOOut<string>> DeactivateDomiciliationAsync(string contractId);

        /// <summary>
        /// Update the payment method of the contract's proximate scadenza
        /// </summary>
        /// <param name="contractId">the id of the contract of which we want to update the payment method</param>
        Task<ResponseDTOOut<string>> UpdateDomiciliationPaymentMethodAsync(string contractId);

        /// <summary>
        /// Check if the customer of the specified contract has a green contract
        /// </summary>
        /// <param name="contractId">the id of the contract of which we want to know if the customer has a green contract</param>
        Task<ResponseDTOOut<bool>> IsContractGreenAsync(string contractId);

        /// <summary>
        /// Check if the pod/pdr of the contract is blacklisted
        /// </summary>
        /// <param name="contractId">the id of the contract of which we want to check if the pod/pdr is blacklisted</param>
        Task<ResponseDTOOut<bool>> IsContractPodPdrBlacklistedAsync(string contractId);

        /// <summary>
        /// Check if the deactivation requets is ok for this contract
        /// </summary>
        /// <param name="contractId">the id of the contract of which we want to check if we want to look at if the request can be completed</param>
        Task<ResponseDTOOut<bool>> IsDeactivationRequestAvailableAsync(string contractId);

        Task<ResponseDTOOut<bool>> GetIsContractActiveAsync(string contractId);

        Task<ResponseDTOOut<ERPContractContactDTOOut>> GetContractContactAsync(string contractId);
        Task<ResponseDTOOut<bool>> ExistsCustomerAccountWithPodAsync(string pod);

        /// <summary>
        /// Retrieve the selected offer for resending.
        /// Depending on the job given the offerId, if present, the offer will be taken from offer management or retrieved from offer management.
        /// </summary>
        /// <param name="contractId">the id of the contract</param>
        Task<ResponseDTOOut<ContractOfferDTOOut>> GetContractOfferInfoAsync(string contractId);

        /// <summary>
        /// Retrieves the proposal code from the ERP for the given service type
        /// </summary>
        Task<ResponseDTOOut<string>> GetProposalCode(ServiceTypeEnum serviceType, short tenantId);

        /// <summary>
        /// Retrieves the status of the offer
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetContractTypeStatusAsync(short tenantId);

        /// <summary>
        /// Retrieves the gas contract type of the offer
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetContractTypeGasAsync(short tenantId);

        /// <summary>
        /// Retrieves the business type of the offer
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetBusinessTypeAsync(short tenantId);

        /// <summary>
        /// Retrieves the gas consumption category of the offer
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetConsumptionCategoryAsync(SubjectTypeEnum subjectType);

        /// <summary>
        /// Retrieves the gas consumption class of the offer
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetConsumptionClassAsync(short tenantId);

        /// <summary>
        /// Retrieves the gas business category of the offer
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetBusinessCategoryAsync(short tenantId);

        /// <summary>
        /// Retrieves the Billing Plan Gas
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetBillingPlanGasAsync(short tenantId);

        /// <summary>
        /// Retrieves the Billing Plan EE
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetBillingPlanEEAsync(short tenantId);

        /// <summary>
        /// Retrieves the commercial net
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetCommercialNetAsync(bool isActiveFilter, bool isIndirectNetwork = false);

        /// <summary>
        /// Retrieves the commercials or the sub-agent from an office
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetCommercialFromOfficeAsync(
            bool isActiveFilter,
            string officeCode,
            string salesAgentCode = "");

        /// <summary>
        /// Retrieves the billing frequencies
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetBillingFrequenciesAsync();

        /// <summary>
        /// Retrieves the market types
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetMarketTypesAsync(string contractType = null);

        Task<ResponseDTOOut<BillContactsDTOOut>> GetBillContactsDataAsync(BillContactsDTOIn filters);

        /// <summary>
        /// Retrieves the cadastral data statuses
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetCadastralDataStatusesAsync(short tenantId);

        /// <summary>
        /// Retrieves the cadastral data missing types
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetCadastralDataMissingTypesAsync(short tenantId);

        /// <summary>
        /// Retrieves the cadastral data owner titles
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetCadastralDataOwnerTitlesAsync(short tenantId);

        /// <summary>
        /// Retrieves the cadastral data unit types
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetCadastralDataUnitTypesAsync(short tenantId);

        /// <summary>
        /// Retrieves the contract id from its address
        /// </summary>
        Task<ResponseDTOOut<string>> GetContractIdFromAddressAsync(
            string countryCode,
            string provinceCode,
            string city,
            string postalCode,
            string toponymType,
            string toponymName,
            int number,
            string numberExtension,
            string customerId,
            string defaultServiceTypeCode);

        /// <summary>
        /// Retrieves the customer info from its contract
        /// </summary>
        Task<ResponseDTOOut<string>> GetCustomerInfoFromContractCodeAsync(string contractCode);

        /// <summary>
        /// Gets the list of contracts
        /// </summary>
        /// <param name="filters">filters to apply on the query</param>
        Task<ResponseDTOOut<TableResponseDTOOut<ERPCustomerContractDTOOut>>> ReadContractListAsync(CustomerContractDTOIn filters);

        /// <summary>
        /// Gets the decline value for a contract
        /// </summary>
        /// <param name="contractCode">contract id</param>
        Task<ResponseDTOOut<decimal>> ReadDeclineValueAsync(string contractCode);

        Task<ResponseDTOOut<ERPContractOfferTableDTOOut>> ReadContractOfferInfoAsync(ERPContractOfferTableDTOIn filters);

        /// <summary>
        /// Retrieves the tension levels
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetTensionLevelsAsync(short tenantId);

        /// <summary>
        /// Retrieves the Billing Plan Power
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetBillingPlanPowerAsync(string contractType, string estimatedAnnualConsumption, string availablePower,
                                                                                    string offerCode, string connectionVoltage, string webPrefix, string feePrefix,
                                                                                    string availablePowerThreshold, string estimatedAnnualConsumptionThreshold, string estimatedAnnualConsumptionMinThreshold, bool isFixedAmount = false);

        /// <summary>
        /// Calls the unparametrized method that return a dynamic link to page for the mygate old private area 'gestore'
        /// </summary>
        Task<ResponseDTOOut<string>> GenerateMyGateOldTicketHandlerLinkAsync(string customerCode, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.MyGate);

        /// <summary>
        /// Retrieves the contract types for power
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetContractTypesPowerAsync(short tenantId);

        /// <summary>
        /// Retrieves the service type for bills
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetServiceTypesAsync();

        /// <summary>
        /// Retrieves credit collections info
        /// </summary>
        Task<ResponseDTOOut<ERPCustomerContractDetailsDTOOut>> ReadBalanceAndDueAsync(string contractCode);
        Task<ResponseDTOOut<ContractDataForAdvertisingDTOOut>> GetContractDataForAdvertisingAsync(string contractId);

        Task<ResponseDTOOut<string>> ReadConfigurationParameterFromOldMyGateAsync(string parameterName);

        /// <summary>
        /// Retrieves the cadastral particle types
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetCadastralParticleTypesAsync(short tenantId);

        /// <summary>
        /// Retrieves the employee number
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetEmployeeNumberAsync();

        /// <summary>
        /// Retrieves the annual billing amount
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetAnnualBillingAmountAsync();

        /// <summary>
        /// Retrieves the disalimentability types
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetDisalimentabilityTypesAsync();

        /// <summary>
        /// Recupper la liste des codes et descriptifs des biens ateco des clients
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetAtecoAsync();

        /// <summary>
        /// Retrieves the contract sending types
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetContractSendingTypesAsync(short tenantId);

        /// <summary>
        /// Picks the SalesPersonPurchaser from the given code
        /// </summary>
        Task<ResponseDTOOut<SalesPersonPurchaserDTOOut>> GetSalesAgentAsync(string salesAgentCode);

        /// <summary>
        /// Picks the SalesPersonPurchaser from the given name
        /// </summary>
        Task<ResponseDTOOut<SalesPersonPurchaserDTOOut>> GetSalesAgentByNameAsync(string salesAgentName);

        /// <summary>
        /// Close a contract for transfer
        /// </summary>
        Task<ResponseDTOOut<bool>> CloseContractForTransferAsync(string contractCode, string userId, DateTime? transferDate = null);

        /// <summary>
        /// Save the new contract in the ERP tables
        /// </summary>
        Task<ResponseDTOOut<string>> SaveContractAsync(NewContractTermsDTOOut model, string erpUserId, List<ERPParameterDTOOut> erpParameters);

        /// <summary>
        /// Saves a privacy authorization in Navision
        /// </summary>
        Task<ResponseDTOOut<bool>> SavePrivacyAuthorizationAsync(PrivacyAuthorizationDTO model, string erpUserId);

        /// <summary>
        /// Get the tension level of the selected customer account
        /// </summary>
        Task<ResponseDTOOut<string>> GetCustomerAccountVoltageLevelAsync(string contractCode);

        /// <summary>
        /// Get the status of the customer account from contract code
        /// </summary>
        Task<ResponseDTOOut<int>> GetCustomerAccountStatusAsync(string contractCode);

        /// <summary>
        /// Get the status of the customer account on a specific date
        /// </summary>
        Task<ResponseDTOOut<int>> GetCustomerAccountStatusOnDateAsync(string contractCode, DateTime periodStart);

        /// <summary>
        /// method used for GetContractDetails termination contract function in cc
        /// </summary>
        Task<ResponseDTOOut<ERPCustomerContractDetailsDTOOut>> GetContractDetailsAsync(string contractCode);

        /// <summary>
        /// Gets the list of types signature
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetSignatureTypesAsync();

        /// <summary>
        /// Gets the privacy info for a given contract
        /// </summary>
        /// <param name="id">contractID</param>
        Task<ResponseDTOOut<ERPContractPrivacyInfoDTOOut>> GetContractPrivacyInfoAsync(string id);

        /// <summary>
        /// Search contracts in ERP by filters
        /// </summary>
        Task<ResponseDTOOut<ContractTableDTOOut>> SearchContractsByFiltersAsync(ContractTableDTOIn filters, PermissionsFilterDTO permissionsContractsFilter);

        /// <summary>
        /// Search contracts in ERP by filters
        /// </summary>
        Task<ResponseDTOOut<ContractTableDTOOut>> SearchContractsByFiltersUnfilteredAsync(ContractTableDTOIn filters, PermissionsFilterDTO permissionsContractsFilter);

        /// <summary>
        /// A method that returns simple data to be used in contract info sheet
        /// </summary>
        Task<ResponseDTOOut<ContractVeryBasicSheetDataDTOOut>> GetContractVeryBasicInfoSheetData(string contractCode);

        /// <summary>
        /// Get billing status, date and totals of last bill
        /// </summary>
        Task<ResponseDTOOut<LastBillingDataDTO>> GetContractBillingDataAsync(string contractId);

        /// <summary>
        /// Retrieve commodity sectors
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetPowerCommoditySectorsAsync(ContractTypePowerEnum contractTypePowerEnum);

        /// <summary>
        /// Get cadastral data for a contract
        /// </summary>
        Task<ResponseDTOOut<CadastralDataDTOOut>> GetContractCadastralDataAsync(string contractCode);

        /// <summary>
        /// Get tension data for a contract
        /// </summary>
        Task<ResponseDTOOut<ERPContractTensionDataDTOOut>> GetContractTensionDataAsync(string contractCode);

        /// <summary>
        /// Get gas voltura data for a contract
        /// </summary>
        Task<ResponseDTOOut<ERPContractGasVoltureDataDTOOut>> GetContractGasVoltureDataAsync(string contractCode);

        /// <summary>
        /// Get the customer invoice data from contract code
        /// </summary>
        Task<ResponseDTOOut<CustomerTaxVatDtoOut>> GetCustomerTaxVatDataFromContractCodeAsync(string contractCode);

        /// <summary>
        /// Get the customer from a contract
        /// </summary>
        Task<ResponseDTOOut<ERPContractBlackListInfosDTO>> GetCustomerByContractAsync(string contractCode);

        /// <summary>
        /// Gets the reading list report
        /// </summary>
        Task<ResponseDTOOut<ERPReadingListTableDTOOut>> GetReadingListAsync(ERPReadingListTableDTOIn filters, bool isExport);

        /// <summary>
        /// Get the contract current condition
        /// </summary>
        Task<ResponseDTOOut<ERPContractVariationsDTO>> GetContractActualConditionsAsync(string contractCode);

        /// <summary>
        /// It checks if the contract is a domiciliation
        /// </summary>
        Task<ResponseDTOOut<bool>> IsDirectDebit(string contractCode);

        /// <summary>
        /// Gets the basic contract info for the auto reading
        /// </summary>
        Task<ResponseDTOOut<AutoReadingBasicInfoDTOout>> GetAutoReadingBasicContractInfo(string contractCode);

        /// <summary>
        /// Get the customer contracts
        /// </summary>
        Task<ResponseDTOOut<List<string>>> GetContractListFromCustomerCodeAsync(string customerCode);

        /// <summary>
        /// Gets the sum of rates from a list of contracts, on a range date, from the billing monitoring view
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, decimal>>> GetContractsRatesSumAsync(List<string> contractCodes, DateTime? lastCreationDate);

        /// <summary>
        /// Gets the sum of not paid bills amount from a list of contracts
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, decimal>>> GetContractsWaitingBillsAmountAsync(List<string> contractCodes);

        /// <summary>
        /// Gets the account balance and expired amount for a contract
        /// </summary>
        Task<ResponseDTOOut<BillingInformationDTO>> GetContractBalanceAndExpiredAmountAsync(string contractCode);

        /// <summary>
        /// Gets the loss amount for a contract
        /// </summary>
        Task<ResponseDTOOut<decimal>> GetContractLossAmountAsync(string contractCode);

        /// <summary>
        /// Checks if temporary bill emission is available for the contracts
        /// </summary>
        Task<ResponseDTOOut<bool>> CheckTemporaryBillEmissionAsync(List<string> contractCodes);

        /// <summary>
        /// Get the customer contracts
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetSelect2ContractListFromCustomerCodeAsync(string customerCode);

        /// <summary>
        /// Get customer contacts list from an active contract
        /// </summary>
        Task<ResponseDTOOut<ContractContactsDTOOut>> GetContactsOnContractAsync(string contractCode);

        Task<ResponseDTOOut<NewContractTermsDTOOut>> GetDisconnectabilityInformationAsync(string contractCode);

        Task<ResponseDTOOut<ERPCustomerAccountModificationHistoryTableDTOOut>> GetCustomerAccountModificationHistoryListAsync(ERPCustomerAccountModificationHistoryTableDTOIn filters);

        /// <summary>
        /// Get the contractual actual terms
        /// </summary>
        Task<ResponseDTOOut<ContractualChangesTermsDataDTO>> GetContractualActualTermsAsync(string contractCode);

        /// <summary>
        /// Get the discounts of a contract
        /// </summary>
        Task<ResponseDTOOut<DiscountDTO>> GetUserContractDiscountsAsync(string contractCode);

        /// <summary>
        /// Get the data needed to show the online billing
        /// </summary>
        Task<ResponseDTOOut<ERPOnlineBillingDTO>> GetOnlineBillingDataAsync(string contractCode);

        /// <summary>
        /// Save the online billing data
        /// </summary>
        Task<ResponseDTOOut<bool>> SaveEmailSendingAuthorizationAsync(ERPOnlineBillingDTO model);

        /// <summary>
        /// Retrieve power energy uses
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetPowerEnergyUsagesAsync();

        /// <summary>
        /// Get the commodity actual terms
        /// </summary>
        Task<ResponseDTOOut<NewContractTermsDTOOut>> GetCommodityInformationAsync(string contractCode);

        Task<ResponseDTOOut<ERPDiscountDTO>> GetDiscount(string discountCode, string contractCode);

        /// <summary>
        /// Get the infos to feed ME20
        /// </summary>
        /// <param name="contractCode">the id of the contract</param>
        Task<ResponseDTOOut<ERPContractDataForME20DTOOut>> GetContractME20DataAsync(string contractCode);

        /// <summary>
        /// Get the previous active contract of the given POD
        /// </summary>
        /// <param name="podNumber">the number of the POD</param>
        Task<ResponseDTOOut<string>> GetERPPreviousActiveContractByPOD(string podNumber);

        /// <summary>
        /// Update the status of a contract in navision, closing it if necessary
        /// </summary>
        /// <param name="contractCode">the ERP code of the contract</param>
        /// <param name="status">the status of the contract (0 Attivo/activo, 1 Migrazione/migracion, 2 Chiuso/cerrado, 3 Bozza/borrador)</param>
        /// <param name="statusReason">the reason why the contract is closed</param>
        /// <param name="closedReason">the reason why the contract was closed</param>
        /// <param name="erpUserId">the ERP user ID of the operator</param>
        /// <param name="endingDate">the day when the closure of the contract take effect</param>
        Task<ResponseDTOOut<bool>> UpdateCustomerAccountStatusAsync(string contractCode, int status, string statusReason, int closedReason, string erpUserId, DateTime endingDate);

        /// <summary>
        /// Get info for the compiling of PDF documents
        /// </summary>
        /// <param name="contractCode">The code of the contract to use for the search</param>
        /// <returns>A response containing the requested infos</returns>
        Task<ResponseDTOOut<ERPGetDocumentCompilingInfosDTOOut>> GetDocumentCompilingInfosAsync(string contractCode, string podCode);

        /// <summary>
        /// Get the contracts customer agent data
        /// </summary>
        Task<ResponseDTOOut<List<string>>> GetContractListFromSalesAgentCodeAsync(string customerCode, string salesAgentCode);

        /// <summary>
        /// Get the direct debit mandate code from contract id
        /// </summary>
        Task<ResponseDTOOut<string>> GetDomiciliationDirectDebitMandateAsync(string contractId);

        /// <summary>
        /// Retrieves the vulnerable types of the offer
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetVulnerableTypeAsync(short tenantId);

        /// <summary>
        /// Retrieves the types of the AutoReading
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetAutoReadingTypesEnumAsync(short tenantId);

        /// <summary>
        /// Retrieves the cancellation reason
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetCancellationReasonsAsync(short tenantId);

        /// <summary>
        /// Gets all the contract subscriber info
        /// </summary>
        /// <param name="contractCode">the contract code</param>
        Task<ResponseDTOOut<ContractSubscriberInfoDTOOut>> GetContractSubscriberInfoAsync(string contractCode);

        /// <summary>
        /// Gets the last variation date present in the direct debit mandate code or in the new iban
        /// </summary>
        /// <param name="directDebitMandate">The code of the direct debit mandate</param>
        /// <param name="iban">The new Iban</param>
        Task<ResponseDTOOut<DateTime>> GetDomiciliationVariationDateAsync(string directDebitMandate, string iban);

        /// <summary>
        /// Gets the type of the given direct debit mandate
        /// </summary>
        /// <param name="directDebitMandate">the code of the mandate of which we want to get the type</param>
        Task<ResponseDTOOut<int>> GetDomiciliationMandateTypeAsync(string directDebitMandate);

        /// <summary>
        /// Get the contract list for the indirect network recap
        /// </summary>
        Task<ResponseDTOOut<ERPContractRecapTableDTOOut>> GetContractListForIndirectNetworkAsync(ERPContractRecapFilterDTOIn filters);

        Task<ResponseDTOOut<List<ERPAccountOfferDTOIn>>> GetNotVulnerableContractsActiveOfferAsync();

        /// <summary>
        /// Checks if the service request can be signed with FEA
        /// </summary>
        /// <param name="serviceRequestCode">The code of the service request</param>
        Task<ResponseDTOOut<bool>> CanRequestBeSignedWithFeaAsync(string serviceRequestCode);

        /// <summary>
        /// Updates the contract details in the customer account
        /// </summary>
        /// <param name="customerAccountCode">Code of the customer account to update</param>
        /// <param name="contractEmail">New email of the contract</param>
        /// <param name="loggedUserEmail">The email of the logged user who made the request</param>
        /// <returns>A response containing the requested infos</returns>
        Task<ResponseDTOOut<bool>> UpdateContractDetailsAsync(string customerAccountCode, string contractEmail, string loggedUserEmail);

        /// <summary>
        /// The date when the oldest not active "luce e/o gas" contract of a customer was closed by the customer him/herself
        /// </summary>
        /// <param name="customerCode">The code of the customer</param>
        /// <param name="serviceType">The service type of the contract, where LCE is the service type "luce"</param>
        Task<ResponseDTOOut<DateTime>> GetContractDateClosedByCustomerAsync(string customerCode, ServiceTypeEnum serviceType);

        Task<ResponseDTOOut<IEnumerable<Select2DTO>>> GetBasketsAsync(Select2ResultDTO filters, List<string> basketCodeToFilter);

        /// <summary>
        /// Inserts a new contract renewal in the customer account.
        /// </summary>
        /// <param name="contractCode">The code of the contract being renewed.</param>
        /// <param name="offerCode">The unique identifier of the offer.</param>
        /// <param name="startDate">The start date of the new contract.</param>
        /// <param name="endDate">The end date of the new contract.</param>
        Task<ResponseDTOOut<bool>> InsertContractRenewalAsync(string contractCode, string offerCode, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Retrieves all the necessary contract information, such as names, contacts, addresses, applicant information,
        /// consumptions, etc. This method is for contracts signed with FEA in resend
        /// </summary>
        /// <param name="customerAccountCode">The code of the customer account</param>
        Task<ResponseDTOOut<FeaUploadContractDataDTO>> GetFeaUploadContractDataAsync(string customerAccountCode);

        /// <param name="customerAccountCode">The code of the customer account</param>
        Task<ResponseDTOOut<string>> GetFeaContractEmailToSendDocumentationAsync(string customerAccountCode);

        /// <summary>
        /// Calculate the power market type. Used only in the MyCommunication and Rescinders applications
        /// </summary>
        Task<string> CalculatePowerMarketTypeAsync(ServiceTypeEnum serviceType, string contractTypeId, string marketTypeText, string marketTypeId, List<ERPParameterDTOOut> erpParameters);

        /// <summary>
        /// Retrieves the displacement distances
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetDisplacementDistancesAsync();

        /// <summary>
        /// Checks if a contract exists on navision from the customer code.
        /// </summary>
        /// <param name="customerCode">The customer code.</param>
        /// <param name="serviceType">The service type.</param>
        /// <param name="pointOfDeliveryNumber">The point of delivery number.</param>
        /// <returns>Returns the ERP code of the contract</returns>
        Task<ResponseDTOOut<string>> CheckIfContractAlreadyExistsFromCustomerCode(string customerCode, ServiceTypeEnum serviceType, string pointOfDeliveryNumber);

        /// <summary>
        /// Get the list of market types's descriptions given the code
        /// </summary>
        Task<ResponseDTOOut<string>> GetMarketTypeDescriptionAsync(string marketTypeCode);

        Task<ResponseDTOOut<string>> GetOwnerSocietyDescriptionAsync(string ownerSocietyCode);

        /// <summary>
        /// Gets the list of contracts for contracts log validation
        /// </summary>
        /// <param name="searchParams">filters to apply on the query</param>
        Task<ResponseDTOOut<TableResponseDTOOut<ERPCustomerContractDTOOut>>> ReadContractListValidationAsync(CustomerContractDTOIn searchParams);

        /// <summary>
        /// Gets the list of addresses available on the customer contracts
        /// </summary>
        /// <param name="customerId">customer to verify</param>
        public Task<ResponseDTOOut<IEnumerable<ERPContractAddressBasicDataDTOOut>>> GetContractsAddressesByCustomerIdAsync(string customerId);

        public Task<ResponseDTOOut<ContractTypeStatusEnum>> GetContractStatusAsync(string contractCode);

        /// <summary>
        /// Retrieves the customer code from the contract code
        /// </summary>
        /// <param name="contractCode">Contract code</param>
        Task<ResponseDTOOut<string>> GetCustomerCodeFromContractCode(string contractCode);

        Task<ResponseDTOOut<List<CustomerChangeLogDTOIn>>> GetPrivacyDatasToCheckAsync(List<string> customerCodes, int skip, int take);

        Task<ResponseDTOOut<List<CustomerChangeLogDTOIn>>> GetPrivacyDataAsync(string customerCode);

        Task<ResponseDTOOut<List<CustomerChangeLogDTOIn>>> GetWrongDataFromDWHAsync(CustomerChangeLogDTOIn model);

        /// <summary>
        /// Update the code link of the customer contract
        /// </summary>
        /// <param name="contractCode">the contract code</param>
        /// <param name="value">the value to save</param>
        /// <param name="erpUserId">the id of the operator</param>
        Task<ResponseDTOOut<bool>> UpdateGroupingCode(string contractCode, string value, string erpUserId);

        /// <summary>
        /// Retrieves all tariff codes
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetTariffCodesAsync();

        /// <summary>
        /// Retrieves all sales agents
        /// </summary>
        /// <param name="activeOnly">if was request only sales agent active</param>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetSalesAgentsAsync(bool activeOnly);

        /// <summary>
        /// Retrieves all reminder terms
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetReminderTermsAsync();

        /// <summary>
        /// Retrieves all types of contract status reasons
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetContractStatusReasonsAsync();

        /// <summary>
        /// Retrieves the account balance and overdue amount
        /// </summary>
        /// <param name="contractCode">Contract code</param>
        Task<ResponseDTOOut<ContractBalanceDto>> GetContractBalanceAndOverdueAsync(string contractCode);

        /// <summary>
        /// Retrieves the account balance and overdue amount
        /// </summary>
        /// <param name="contractCode">Contract code</param>
        Task<ResponseDTOOut<ContractBalanceDto>> GetContractBalanceForCreditCollectionAsync(string contractCode);

        /// <summary>
        /// Retrieves the contract details for the credit collection
        /// </summary>
        /// <param name="contractCode">Contract code</param>
        Task<ResponseDTOOut<ContractDetailsDto>> GetContractDetailsForCreditCollectionAsync(string contractCode);

        /// <summary>
        /// Set PaymentMethod to Bank Transfer and set contract status to SospesoInsoluto
        /// </summary>
        /// <param name="contractCode">Contract code</param>
        /// <param name="paymentMethod">New Payment Method</param>
        /// <param name="reason">Reason of the change</param>
        /// <param name="userId">UserId of the user who made the action</param>
        Task<ResponseDTOOut<bool>> RemoveDomiciliationAsync(string contractCode, PaymentMethodEnum paymentMethod, string reason, string userId);

        /// <summary>
        /// Retrieves the dishonored payments history
        /// </summary>
        /// <param name="fromDate">data min</param>
        /// <param name="toDate">data max</param>
        /// <param name="onlyActiveMandates">search only for active mandates</param>
        /// <param name="contractCode">specific contract code to search</param>
        Task<ResponseDTOOut<List<DishonoredPaymentDTO>>> ReadDishonoredPaymentsHistoryAsync(DateTime fromDate, DateTime toDate, bool onlyActiveMandates = false, string contractCode = "");

        /// <summary>
        /// Retrieves the consecutive dishonored payments
        /// </summary>
        /// <param name="mandateList">Mandate list without dishonored payments</param>
        /// <param name="nrConsecutiveDishonored">Number of dishonored to filter the result list</param>
        /// <param name="allDishonoredPayments">Data of all dishonored payments to filter</param>
        Task<Dictionary<string, List<DishonoredPaymentDTO>>> GetConsecutiveDishonoredPayments(List<MandateDTO> mandateList, int nrConsecutiveDishonored, List<DishonoredPaymentDTO> allDishonoredPayments);

        /// <summary>
        /// Search contracts in ERP by filters
        /// </summary>
        Task<ResponseDTOOut<List<string>>> SearchContractsByPermissionsAsync(ContractTableDTOIn filters, PermissionsFilterDTO permissionsContractsFilter);

        /// <summary>
        /// Get the rates report data
        /// </summary>
        /// <param name="fromDate">From date</param>
        /// <param name="toDate">To date</param>
        /// <param name="standardServiceType">Service type - Unknown = All</param>
        /// <param name="tariffCode">Tariff code</param>
        /// <param name="tariffNature">Tariff nature</param>
        Task<ResponseDTOOut<List<ERPTariffReportRowDTO>>> GetRatesReportDataAsync(DateTime? fromDate, DateTime? toDate, ServiceTypeEnum standardServiceType, string tariffCode, ERPRateNature? tariffNature);

        /// <summary>
        /// Get supply renew report data
        /// </summary>
        /// <param name="serviceType">What type of service to get data for (electricity/gas/both)</param>
        /// <param name="expirationDate">Search contracts ending at this date</param>
        Task<ResponseDTOOut<List<ERPSupplyRenewReportRowDTO>>> GetSupplyRenewDataAsync(ServiceTypeEnum serviceType, DateTime expirationDate);

        /// <summary>
        /// Get the contract data for a contractual change validation
        /// </summary>
        /// <param name="contractCode">Contract code</param>
        /// <param name="promotionalDiscountCode">Promotional discount code</param>
        /// <param name="ordinaryVatCode">Ordinary VAT code</param>
        /// <param name="ordinaryVatCodeSP">Ordinary VAT SP code</param>
        /// <param name="reducedVatCode">Reduced VAT code</param>
        /// <param name="reducedVatCodeSP">Reduced VAT SP code</param>
        /// <param name="gasVatCode">Gas VAT code</param>
        /// <param name="gasVatCodeSP">Gas VAT SP code</param>
        public Task<ResponseDTOOut<ContractualChangesApprovalContractDataPreparationForVariationApprovalDTOOut>> GetContractualChangeApprovalContractDataForVariationApprovalAsync(string contractCode, string promotionalDiscountCode,
                                                                                                                                                                                    string ordinaryVatCode, string ordinaryVatCodeSP,
                                                                                                                                                                                    string reducedVatCode, string reducedVatCodeSP, string gasVatCode, string gasVatCodeSP);

        /// <summary>
        ///  Get the discounts on the offer
        /// </summary>
        /// <param name="discountTypeCode">the code of the discount type</param>
        Task<ResponseDTOOut<ContractualChangesApprovalDiscountDTOOut>> GetDiscountOfferAsync(string discountTypeCode);

        /// <summary>
        ///  Get the discounts on the tariff
        /// </summary>
        /// <param name="tariffCode">the code of the tariff</param>
        Task<ResponseDTOOut<ContractualChangesApprovalDiscountDTOOut>> GetDiscountTariffAsync(string tariffCode);

        /// <summary>
        /// Gets the fax number from a contract
        /// </summary>
        /// <param name="contractCode">The contract code</param>
        Task<ResponseDTOOut<string>> GetFaxNumberFromContractCode(string contractCode);

        /// <summary>
        /// Gets the TaxCode and the VatCode from a contract
        /// </summary>
        /// <param name="contractCode">The contract code</param>
        Task<ResponseDTOOut<string>> GetTaxCodeVatCodeFromContractCode(string contractCode);

        /// <summary>
        /// Gets contracts to compute commissions
        /// </summary>
        /// <param name="inputData">Filter and pagination details</param>
        /// <returns>A response containing the contracts to compute commissions</returns>
        Task<ResponseDTOOut<List<CommissionContractDTO>>> GetContractsForCommissionCalculationAsync(ContractsQueriesForCommissionCalculatorDTOIn inputData);

        /// <summary>
        /// Counts contracts to compute commissions
        /// </summary>
        /// <param name="inputData">Filter details</param>
        /// <returns>A response containing the number of contracts to compute commissions</returns>
        Task<ResponseDTOOut<int>> CountContractsForCommissionCalculationAsync(ContractsQueriesForCommissionCalculatorDTOIn inputData);

        /// <summary>
        /// Gets electric and gas recurring billing utilities to compute commissions
        /// </summary>
        /// <param name="inputData">Filter details</param>
        /// <returns>A response containing the contracts to compute commissions</returns>
        Task<ResponseDTOOut<List<CommissionContractDTO>>> GetRecurringBillingUtilitiesAsync(ContractsQueriesForCommissionCalculatorDTOIn inputData);

        /// <summary>
        /// Retrieves the sales agent name from its code
        /// </summary>
        /// <param name="agentCode">Code of the sales agent</param>
        Task<ResponseDTOOut<string>> GetAgentNameByCodeAsync(string agentCode);

        /// <summary>
        /// Retrieves the accounts listed from NAV and their offers
        /// </summary>
        /// <param name="erpServiceType">Type of the service for the filter</param>
        /// <param name="startingDateFrom">Month from which to retrieve the data</param>
        Task<ResponseDTOOut<ERPAccountAndOffersDataDTO>> FetchAccountsAndOffersDataAsync(string erpServiceType, DateTime? startingDateFrom);

        /// <summary>
        /// Checks if there is still active customer accounts on a particular province
        /// </summary>
        /// <param name="provinceCode">Code of the province where to search customer accounts</param>
        /// <param name="serviceType">Service type of the customer accounts</param>
        /// <returns>Returns true if there are active customer accounts</returns>
        Task<ResponseDTOOut<bool>> CustomerAccountsExistInProvinceAsync(string provinceCode, ServiceTypeEnum serviceType);

        /// <summary>
        /// Checks if the selected offer is fixed amount 
        /// </summary>
        Task<ResponseDTOOut<bool>> IsOfferFixedAmountAsync(Select2ResultDTO filter);

        /// <summary>
        /// Calculates the expired balance of a customer account
        /// </summary>
        Task<ResponseDTOOut<decimal>> GetCustomerAccountExpiredAmountAsync(string customerAccountCode);

        /// <summary>
        /// Retrieves the list of all the pending fixed amount approval request entry ids
        /// </summary>
        Task<ResponseDTOOut<List<int>>> GetPendingFixedAmountApprovalRequestsAsync();

        /// <summary>
        /// Approves or rejects a fixed amount request and open/closes the customer account depending on the reason why the request was created
        /// </summary>
        Task<ResponseDTOOut<bool>> ApproveFixedAmountAsync(int request);

        Task<ResponseDTOOut<string>> GetAtecoDescriptionByCodeAsync(string code);

        /// <param name="contractCode">contract code</param>
        public Task<ResponseDTOOut<LegalEntityActualContractTermsDTO>> GetLegalEntityActualContractTermsAsync(string contractCode);

        Task<ResponseDTOOut<string>> GetContractCodeFromPodCodeAsync(string podCode);

        Task<ResponseDTOOut<IEnumerable<ContractBasicInfoDTOOut>>> GetClosedContractsByClosedDateAsync(string serviceTypeCode, DateTime dateClosedFrom, DateTime dateClosedTo);

        /// <summary>
        /// Creates a special tariff on the ERP table
        /// </summary>
        Task<ResponseDTOOut<bool>> CreateSpecialTariffOnContractAsync(string contractCode, string specialTariffCode, string systemUsername, DateTime startingDate, DateTime? endingDate);

        /// <summary>
        /// Gets the list of special tariff applied on the contract
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ERPContractSpecialTariffDTOOut>>> GetContractSpecialTariffsAsync(string contractCode);

        /// <summary>
        /// Closes a special tariff on the ERP table
        /// </summary>
        Task<ResponseDTOOut<bool>> CloseSpecialTariffOnContractAsync(string contractCode, string specialTariffCode, DateTime startingDate, DateTime endingDate, string systemUsername);
    }
}
