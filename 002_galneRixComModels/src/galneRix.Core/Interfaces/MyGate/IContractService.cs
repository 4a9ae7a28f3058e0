using galneRix.Com.Models.DTO;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using static galneRix.Com.Models.DTO.ERP.AdditionalDataDTO;
using galneRix.Com.Models.DTO.ERP.Customers;
using galneRix.Com.Models.DTO.ERP.Offer;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.IndirectNetwork;
using galneRix.Com.Models.DTO.ReservedArea;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using static galneRix.Com.Models.Enums.MyGate.MyGateEnums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IContractService
    {
        Task<ResponseDTOOut<bool>> SetObsoleteOriginAdv(int id);
        Task<ResponseDTOOut<bool>> InsertOriginAdv(string description);
        Task<ResponseDTOOut<List<OriginAdvDTO>>> GetAdvOriginAsync();
        Task<ResponseDTOOut<List<string>>> GetOffersBaskets();
        Task<ResponseDTOOut<List<string>>> GetOffersTypologies();
        /// <summary>
        /// insert renew on contracts_orginal
        /// </summary>
        Task<ResponseDTOOut<int?>> InsertRenewContractAsync(RenovationContractDTO item);
        Task<ResponseDTOOut<RenovationContractDTO>> GetOriginalRenewContract(string id);
        Task<string> ReadEnvironmentVariable(string nomeVariabile, DateTime? referenceDate);
        Task<ResponseDTOOut<TerritorialAreasListDTOOut>> ReadTerritorialAreasList();
        Task<ResponseDTOOut<bool>> UpdateCustomerAccountStatusAsync(string contractCode, int status, string statusReason, int closedReason, string erpUserId, DateTime endingDate);
        Task<ResponseDTOOut<List<Select2DTO>>> GetContractStatusReasonCodesAsync(Select2ResultDTO select2ResultDto);
        Task<ResponseDTOOut<List<Select2DTO>>> GetContractClosureTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<ERPNewContractTermsDTOOut>> GetNewContractTermsAsync(ERPNewContractTermsDTOIn filters, string officeCode);
        Task<ResponseDTOOut<List<Select2DTO>>> GetContractTypeStatusAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetGasContractTypesForCustomerCodeAsync(Select2ResultDTO filters);
        /// <summary>
        /// Get gas contract types based on a specific subject type
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetGasContractTypesForSubjectTypeAsync(Select2ResultDTO filters, SubjectTypeEnum subjectType);
        Task<ResponseDTOOut<OfferRecapTableDTOOut>> GetOffersAsync(OffersRecapFilterDTOIn filters);
        Task<ResponseDTOOut<FreePODTableDTOOut>> GetFreePODsAsync(FreePODFilterDTOIn filters);
        Task<ResponseDTOOut<byte[]>> GetOfferFileAsync(string offerCode);
        Task<ResponseDTOOut<string>> GetCustomerRequestNumberFromCustomerCodeAsync(string customerCode);
        Task<ResponseDTOOut<string>> GetCustomerPhoneNumberFromCustomerCodeAsync(string customerCode);
        Task<ResponseDTOOut<BoilerMaintenanceCallsDataCheckingDTOOut>> CheckBoilerMaintenanceCallsDataAsync(BoilerMaintenanceBasicDataDTOOut selectedRowModel);
        Task<ResponseDTOOut<bool>> SubmitBoilerCallDataAsync(BoilerMaintenanceCallsDataDTOIn callDataModel, int userId);
        Task<ResponseDTOOut<bool>> MoveBoilerCallFileAsync(BoilerMaintenanceCallsDataDTOIn callDataModel, byte[] fileContent);
        Task<ResponseDTOOut<string>> InsertBoilerProductInvoiceDataAsync(BoilerMaintenanceSalesDocumentsIssuanceDTOIn invoiceDataModel, List<BoilerMaintenanceSalesDocumentsIssuanceDTOIn> invoicesData, string customerCode, string contractCode, string officeCode, bool isFromStore);
        Task<ResponseDTOOut<BoilerMaintenanceFinalSalesDocumentsPrintingDTOOut>> PrintBoilerProductInvoiceAsync(BoilerMaintenanceBasicDataDTOOut selectedRowModel, string invoiceNumber, string contractCode, List<BoilerMaintenanceSalesDocumentsIssuanceDTOIn> invoiceData, int installmentNumber, string userEmail, bool contractAttach, string officeDescription);
        Task<ResponseDTOOut<BoilerMaintenanceSecondPartialSaleDocumentPrintingDTOOut>> PrintInvoiceAsync(string invoiceNumber, string userMail);
        Task<ResponseDTOOut<BoilerMaintenanceCRMDocumentsDTOOut>> GetBoilerCrmDocumentFromRequestIdAsync(string requestId);
        Task<ResponseDTOOut<bool>> InsertCrmDocumentBoilerAsync(string contractCode, string customerCode, string customerTaxOrVatCode, string subjectType);
        Task<ResponseDTOOut<bool>> InsertCrmDocumentBoilerContractAsync(string requestId, byte[] fileContent, string fileName, int userId, string documentationSendingType, string contact);
        Task<ResponseDTOOut<BoilerMaintenanceMailSmsIdDTOOut>> GetBoilerMailSmsIdAsync(string documentationSendingType);
        Task<ResponseDTOOut<bool>> SendBoilerDocumentationAsync(string documentationSendingType, int messageId, string requestId, string fileName, string customerMail, string customerPhoneNumber, string contact);
        Task<ResponseDTOOut<string>> GetBoilerSubscriptionCreationPagePathAsync();
        Task<ResponseDTOOut<List<Select2DTO>>> GetBusinessOfferAsync(Select2ResultDTO filters, string enquiryType, string agentCode, ServiceTypeEnum serviceType, bool prefilterOldOffers = false, bool excludeOffersForEmployee = false);
        Task<ResponseDTOOut<List<Select2DTO>>> GetBusinessTypeAsync(Select2ResultDTO filters, string serviceType);
        Task<ResponseDTOOut<List<Select2DTO>>> GetConsumptionCategoryAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetConsumptionCategoryFromEstimatedAnnualConsumptionAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetConsumptionClassAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetBusinessCategoryAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetBillingPlanGasAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetBillingPlanEEAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetSignatoryAsync(Select2ResultDTO filters, List<string> userOfficeCodes, string salesAgentCode, bool isIndirectNetwork = false);
        Task<ResponseDTOOut<List<Select2DTO>>> GetStaffedAsync(Select2ResultDTO filters, string officeCode, List<string> userOfficeCodes, string salesAgentCode);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCommercialNetAsync(bool isActiveFilter);
        Task<ResponseDTOOut<IEnumerable<Select2DTO>>> GetCommercialAgentCodeAsync();
        Task<ResponseDTOOut<List<Select2DTO>>> GetAdvOriginAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetDisalimentabilityTypes(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCadastralDataStatusesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCadastralDataMissingTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCadastralDataOwnerTitlesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCadastralDataUnitTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<string>> GetCustomerInfoFromContractCodeAsync(string contractCode);
        Task<ResponseDTOOut<bool>> SendSatisfactionSurveyEmailAsync(string contractCode, string customerEmail, string customerNominative, string salesAgentCode);
        /// <summary>
        /// Get the current satisfaction survey's questions and related options
        /// </summary>
        Task<ResponseDTOOut<List<SatisfactionSurveyQuestionDTOOut>>> GetSatisfactionSurveyQuestionsDataAsync();
        /// <summary>
        /// Stores into the DB the answers given by one user on the current satisfaction survey
        /// </summary>
        /// <param name="satisfactionSurveyModel">The customer's survey answers</param>
        /// <param name="surveyHistoryId">The customer's answers id in DB</param>
        /// <returns>
        /// A boolean which states whether an error occured while inserting the Satisfaction Survey answers into DB
        /// </returns>
        Task<ResponseDTOOut<bool>> SubmitSatisfactionSurveyAsync(List<SatisfactionSurveyAnswerDTOOut> satisfactionSurveyModel, int surveyHistoryId);

        /// <summary>
        /// Gets a parameter used in the survey from DB, if parameter is a text area content it will be split by line return char
        /// </summary>
        /// <param name="parameterName">The parameter name - StoredProcedure: "spfun_GetErpParameter"</param>
        /// <param name="isTextAreaParameter">Indicates whether the parameter is a text area content</param>
        /// <returns>The requested parameter - StoredProcedure: "spfun_GetErpParameter"</returns>
        Task<ResponseDTOOut<string>> GetSatisfactionSurveyParameterAsync(string parameterName, bool isTextAreaParameter);

        /// <summary>
        /// Gets the contract code linked to a satisfaction survey history record
        /// </summary>
        /// <param name="trackingCode">The current satisfaction survey tracking code id</param>
        /// <returns>StoredProcedure: "spfun_GetContractCodeByTrackingCode"</returns>
        Task<ResponseDTOOut<string>> GetContractCodeFromSurveyTrackingCodeAsync(string trackingCode);

        /// <summary>
        /// Checks whether a customer has already submitted the current satisfaction survey
        /// </summary>
        /// <param name="trackingCode">The customer's tracking code</param>
        /// <returns>StoredProcedure: "spfun_CheckSatisfactionSurveyAlreadySubmitted"</returns>
        Task<ResponseDTOOut<bool>> CheckSatisfactionSurveyAlreadySubmittedAsync(string trackingCode);

        /// <summary>
        /// Gets a customer satisfaction survey history id to be passed in custome's answers submission
        /// </summary>
        /// <param name="trackingCode">The customer's tracking code</param>
        /// <returns>StoredProcedure: "spfun_GetSurveyHistoryIdFromTrackingCode"</returns>
        Task<ResponseDTOOut<int>> GetSurveyHistoryIdFromTrackingCodeAsync(string trackingCode);
        Task<ResponseDTOOut<TableResponseDTOOut<ERPCustomerContractDTOOut>>> ReadContractListAsync(CustomerContractDTOIn filters);
        Task<ResponseDTOOut<IEnumerable<Select2DTO>>> GetBillingFrequenciesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetMarketTypesAsync(Select2ResultDTO filters, string contractType = null);
        Task<ResponseDTOOut<ERPContractOfferTableDTOOut>> ReadContractOfferInfoAsync(ERPContractOfferTableDTOIn filters);
        Task<ResponseDTOOut<string>> GenerateMyGateOldTicketHandlerLinkAsync(string customerCode, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.MyGate);
        Task<ResponseDTOOut<List<Select2DTO>>> GetServiceTypesAsync(Select2ResultDTO filters, bool removeH2OService = true);
        Task<ResponseDTOOut<NewContractTermsDTOOut>> GetNewContractTermsInitializationAsync(string customerCode, string contractCode, ServiceTypeEnum serviceType, string officeCode, string salesAgentCode, string salesGroupName, string overrideManagedByCodeWithValue = null);
        Task<ResponseDTOOut<List<Select2DTO>>> GetPowerContractTypesForSubjectTypeAsync(Select2ResultDTO filters, SubjectTypeEnum subjectType);
        Task<ResponseDTOOut<List<Select2DTO>>> GetPowerContractTypesAsync(Select2ResultDTO filters, bool excludeOtherUsage = false);
        Task<ResponseDTOOut<List<Select2DTO>>> GetTensionLevelsAsync(Select2ResultDTO filters, bool isExtendedList);
        Task<ResponseDTOOut<List<Select2DTO>>> GetEngagedPowersAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetAvailablePowersAsync(Select2ResultDTO filters, decimal? engagedPower = null);
        Task<ResponseDTOOut<List<Select2DTO>>> GetBillingPlanPowerAsync(Select2ResultDTO filters, string contractType, string estimatedAnnualConsumption, string availablePower, string offerCode, string connectionVoltage);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCadastralParticleTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<string>>> GetBusinessOfferMandatoryFieldsErrorAsync(string offerCode, ServiceTypeEnum serviceType, string cellphone, string emailForward, string engagedPower, int? estimatedAnnualConsumption, bool isDomiciliation, string customerCode);
        Task<ResponseDTOOut<string>> GetEmployeeDiscountOfferCodesAsync();
        Task<ResponseDTOOut<List<Select2DTO>>> GetEmployeeCompaniesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetDiscountsAsync(Select2ResultDTO filters, string customerCode, ServiceTypeEnum serviceType, string salesAgentCode, string offer, string relatedDiscounts, string serviceRequestType, bool isRequest, bool isContractModification, bool isPassive, bool isConsumption, bool isBonus, bool isSepa, bool isEmail, bool isContractualChanges = false);
        Task<ResponseDTOOut<DiscountValuesDTO>> GetDiscountValuesAsync(string discountCode);
        Task<ResponseDTOOut<List<string>>> GetCheckPromotionalCodeAsync(string promotionalCode, string customerCode, ServiceTypeEnum serviceType, string salesAgentCode, string offer, string relatedDiscounts, string serviceRequestType, bool isRequest, bool isContractModification);
        Task<ResponseDTOOut<string>> GetPromotionalRelatedDiscountAsync(string promotionalCode);
        Task<ResponseDTOOut<List<Select2DTO>>> GetEmployeeNumberAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetAnnualBillingAmountAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetAtecoAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetContractSendingTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<bool>> SavePrivacyAuthorizationAsync(PrivacyAuthorizationDTO model, string loggedUserEmail, string salesAgentCode, int? userId, string eventOrigin, string commercialOfferCode);
        Task<ResponseDTOOut<bool>> CheckCustomerFEASubscriptionAsync(string taxCode);
        Task<ResponseDTOOut<bool>> SignContractWithFeaSignatureAsync(SignContractWithFEADTO model, string userFeaFolder, string userFeaFolderPath);
        Task<ResponseDTOOut<ERPCustomerContractDetailsDTOOut>> GetContractDetailsAsync(string customerCode, string contractCode);
        Task<ResponseDTOOut<List<Select2DTO>>> GetSignatureTypesAsync(Select2ResultDTO filters, string officeCode, string serviceRequestCode);
        Task<ResponseDTOOut<ContractTableDTOOut>> SearchContractsAsync(ContractTableDTOIn filters, PermissionsFilterDTO permissionsContractsFilter);
        Task<ResponseDTOOut<ContractTableDTOOut>> SearchContractsUnfilteredAsync(ContractTableDTOIn filters, PermissionsFilterDTO permissionsContractsFilter);
        Task<ResponseDTOOut<ContractSheetDataDTOOut>> GetContractSheetDataAsync(string contractId);
        Task<ResponseDTOOut<LastBillingDataDTO>> GetContractBillingDataAsync(string contractId, string officeCode = null);
        Task<ResponseDTOOut<List<Select2DTO>>> GetPowerCommoditySectorsAsync(Select2ResultDTO filters, ContractTypePowerEnum contractTypePowerEnum);
        Task<ResponseDTOOut<CadastralDataDTOOut>> GetContractCadastralDataAsync(string contractCode);
        Task<ResponseDTOOut<List<Select2DTO>>> GetContractTypesPowerForTechnicalDataAsync(Select2ResultDTO filters, ContractTypePowerEnum previousContractType, ServiceRequestTypeEnum requestTpe, bool untenteAmministratoreReteVendita = false);
        Task<ResponseDTOOut<ERPContractTensionDataDTOOut>> GetContractTensionDataAsync(string contractCode);
        Task<ResponseDTOOut<ERPContractGasVoltureDataDTOOut>> GetContractGasVoltureDataAsync(string contractCode);
        Task<ResponseDTOOut<ERPContractBlackListInfosDTO>> GetCustomerByContractAsync(string contractCode);
        Task<ResponseDTOOut<ERPReadingListTableDTOOut>> GetReadingListAsync(ERPReadingListTableDTOIn filters, bool isExport);
        Task<ResponseDTOOut<string>> GetReadingListBase64Data(string customerAccountCode);
        Task<ResponseDTOOut<ERPContractVariationsDTO>> GetContractActualConditionsAsync(string contractCode, string officeCode = null);
        Task<ResponseDTOOut<ContractAdditionalDataDTOOut>> GetContractAdditionalDataAsync(ContractAdditionalDataDTOIn contractAdditionalDataDTOIn);
        Task<ResponseDTOOut<bool>> IsBankDomiciliationActiveOnContractAsync(string contractCode);
        Task<ResponseDTOOut<string>> GetAutoReadingTypeAsync(bool isCallCenter, PermissionsFilterDTO permissionFilter);
        Task<ResponseDTOOut<ReadAutoReadingWindowDTOOut>> ReadAutoReadingWindowAsync(string contractCode, string autoReadingType);
        /// <summary>
        /// Checks whether the user has made an autoreading already or not
        /// </summary>
        Task<ResponseDTOOut<bool>> CheckAutoReadingWindowInsertionAsync(string contractCode, string autoReadingType);
        Task<ResponseDTOOut<AutoReadingBasicInfoDTOout>> GetAutoReadingBasicInfoAsync(string contractCode, bool isCallCenter);
        Task<ResponseDTOOut<ContractBasicInfoDTOOut>> GetContractBasicInfoAsync(string contractId);
        /// <summary>
        /// reads autoreading page path string from enum
        /// </summary>
        Task<ResponseDTOOut<string>> GetAutoReadingPagePathAsync();
        Task<ResponseDTOOut<BillingInformationDTO>> GetBillingInformationAsync(string customerCode, string customerAccountCode);
        Task<ResponseDTOOut<List<Select2DTO>>> GetSelect2ContractListFromCustomerCodeAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<ContractContactsDTOOut>> GetContactsOnContractAsync(string contractCode);
        Task<ResponseDTOOut<string>> GetOfficeCityAsync(string officeCode);
        Task<ResponseDTOOut<NewContractTermsDTOOut>> GetDisconnectabilityInformationAsync(string contractCode);
        /// <summary>
        /// gets edits table for selected customer account
        /// </summary>
        Task<ResponseDTOOut<ERPCustomerAccountModificationHistoryTableDTOOut>> GetCustomerAccountModificationHistoryListAsync(ERPCustomerAccountModificationHistoryTableDTOIn filters);
        /// <summary>
        /// Reads the variable that identifies vulnerability offers names
        /// </summary>
        Task<ResponseDTOOut<string>> GetVulnerabilityOfferPrefixAsync();
        Task<ResponseDTOOut<ContractualChangesTermsDTO>> GetContractualActualTermsAsync(string contractCode);
        Task<bool> IsBusinessAndEmployeeOfferAsync(string offerCode);
        Task<ResponseDTOOut<ERPOnlineBillingDTO>> GetOnlineBillingDataAsync(string contractCode);
        Task<ResponseDTOOut<bool>> SaveEmailSendingAuthorizationAsync(ERPOnlineBillingDTO model);
        Task<ResponseDTOOut<List<Select2DTO>>> GetPowerEnergyUsagesAsync(Select2ResultDTO filters, short serviceRequestTypeId);
        Task<ResponseDTOOut<NewContractTermsDTOOut>> GetCommodityInformationAsync(string contractCode);
        Task<ResponseDTOOut<ContractSubscriberInfoDTOOut>> GetContractSubscriberInfoAsync(string contractCode);
        Task<ResponseDTOOut<MissingContractsTableDTOOut>> GetMissingContractsAsync(MissingContractsTableDTOIn filters, string customerCode, string salesAgentCode);
        Task<ResponseDTOOut<List<Select2DTO>>> GetVulnerableTypesAsync(string custromerCode);
        Task<ResponseDTOOut<List<Select2DTO>>> GetAutoReadingTypesEnumAsync();
        Task<ResponseDTOOut<List<Select2DTO>>> GetCancellationReasonsAsync();
        Task<ResponseDTOOut<string>> GetDomiciliationDirectDebitMandateAsync(string contractCode);
        Task<ResponseDTOOut<DateTime>> GetDomiciliationVariationDateAsync(string directDebitMandate, string iban);
        Task<ResponseDTOOut<int>> GetDomiciliationMandateTypeAsync(string directDebitMandate);
        /// <summary>
        /// recalculates the new Commercial offer End date
        /// </summary>
        /// <param name="commercialOffer">The key of filtering</param>
        /// <param name="serviceType">Represents the Offer's service type </param>
        Task<ResponseDTOOut<DateTime>> CalculateNewCommercialOfferDateTime(string commercialOffer, int serviceType);

        /// <summary>
        /// Gets all the contract contacts taken from customer account's linked contracts
        /// <param name="customerAccountCode">The customer account code to get all linked contracts</param>
        /// </summary>
        Task<ResponseDTOOut<ERPContractContactDTOOut>> GetContractContactsAsync(string customerAccountCode);
        /// <summary>
        /// Get the contracts of an indirect network agent
        /// </summary>
        Task<ResponseDTOOut<ERPContractRecapTableDTOOut>> GetContractListForIndirectNetworkAsync(ERPContractRecapFilterDTOIn filters);
        /// <summary>
        /// Gets contract list for indirect network as an excel file
        /// </summary>
        /// <param name="filters">Represents the ERPContractRecapFilterDTOIn instance used to filter data</param>
        Task<ResponseDTOOut<string>> GetExcelContractListForIndirectNetworkAsync(ERPContractRecapFilterDTOIn filters);
        /// <summary>
        /// gets the privacy authorizations necesssary fields
        /// </summary>
        /// <param name="customerAccountCode">The customerCode</param>
        Task<ResponseDTOOut<ERPContractPrivacyInfoDTOOut>> GetContractPrivacyInfoAsync(string customerAccountCode);
        Task<ResponseDTOOut<bool>> UpdateContractDetailsAsync(string customerAccountCode, string contractEmail, string loggedUserEmail);

        Task<ResponseDTOOut<string>> GetAccountClassAsync(string contractType, decimal availablePower, decimal engagedPower, string tensionCode);
        Task<ResponseDTOOut<decimal>> GetAccountClassConsumptionAsync(string accountClass);
        Task<ResponseDTOOut<DateTime>> GetContractDateClosedByCustomerAsync(string customerCode, ServiceTypesEnum serviceType);
        Task<ResponseDTOOut<IEnumerable<Select2DTO>>> GetBasketsAsync(Select2ResultDTO filters, bool isRdo = false);
        Task<ResponseDTOOut<List<Select2DTO>>> GetDisplacementDistancesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<ERPCustomerContractInfoDTOOut>> GetCustomerContractInfoAsync(string contractCode);
        Task<ResponseDTOOut<CustomerModificationHistoryTableDTOOut>> GetCustomerModificationHistoryListAsync(CustomerModificationHistoryTableDTOIn filters);
        /// <summary>
        /// get the sales agent by what i've passed as parameter
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetSalesAgentsOldDb(Select2ResultDTO filters);
        /// <summary>
        /// Gets a list of GetIndirectNetworkContractDTO objects based on the filter parameters.
        /// </summary>
        /// <param name="agentCode">Specifies the source code for the agent.</param>
        /// <param name="pdrCode">Filters by a PDR (Point of Delivery Redelivery) code.</param>
        /// <param name="podCode">Filters by a POD (Point of Delivery) code.</param>
        /// <param name="businessName">Filters by business name.</param>
        /// <param name="firstName">Filters by the first name of a person.</param>
        /// <param name="lastName">Filters by the last name of a person.</param>
        /// <param name="contractStatusId">Specifies the status of the contract as an integer.</param>
        /// <param name="dateFrom">Specifies the START date - TimeStamp format</param>
        /// <param name="dateTo">Specifies the END date - TimeStamp format</param>
        /// <param name="mubiContractStatusId">Specifies the MUBI contract status as an integer.</param>
        /// <param name="applicationTypeId">Specifies the application type for the request to be displayed.</param>
        /// <param name="serviceRequestType">Specifies the type of service request to get</param>
        /// <param name="isPhysicalPerson">Specifies whether the customer is a physical person or not.</param>
        /// <param name="confirmationDate">Specifies the date on which the contract was confirmed.</param>
        Task<ResponseDTOOut<List<GetIndirectNetworkContractDTO>>> GetIndirectNetworkContractsAsync(string agentCode, string pdrCode, string podCode, string businessName, string firstName, string lastName, int? contractStatusId, DateTime? dateFrom, DateTime? dateTo, int? mubiContractStatusId, string applicationTypeId, string serviceRequestType, DateTime? confirmationDate, bool? isPhysicalPerson, string proposalCode, string taxCode, DateTime? excecutionDate, string contractCode, bool? excludeCompilingContract);
        Task<ResponseDTOOut<bool>> SavePrivacyAuthorizationAsync(PrivacyAuthorizationPrintDocumentDTO model, string loggedUserEmail, string salesAgentCode, int? userId, string eventOrigin, string commercialOfferCode);
        /// <summary>
        /// Reads the list of data about the Request of Contract when the request is opened from CALL CENTER
        /// </summary>
        /// <param name="filters">the filter parameter</param>
        Task<ResponseDTOOut<ContractRecapCallCenterTableDTOOut>> GetContractRequestRecapListCallCenterAsync(ContractRecapCallCenterTableDTOIn filters);
        /// <summary>
        /// gets the export of the records list for "Riepilogo richieste contratto" table from CallCenter
        /// </summary>
        Task<ResponseDTOOut<string>> GetContractRequestRecapListCallCenterBase64DataAsync(ContractRecapCallCenterTableDTOIn filters);
        /// <summary>
        /// Deletes a contract from the contracts original table
        /// </summary>
        Task<ResponseDTOOut<bool>> DeleteIndirectNetworkContractAsync(GetIndirectNetworkContractDTO model, int userId, string userEmail);
        /// <summary>
        /// Returns the signed contract and the attachment as a base64 string
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetIndirectNetworkContractDocumentBase64String(Guid contractId, ContractDocumentTypeEnum contractDocumentType);
        /// <summary>
        /// Returns an excel table with the provided data as a base64 string
        /// </summary>
        Task<ResponseDTOOut<string>> GetIndirectNetworkContractManagementExcelAsync(List<GetIndirectNetworkContractDTO> model);
        Task<ResponseDTOOut<bool>> SaveContractModificationAsync(ModifyContractRowDTO model, int userId);
        /// <summary>
        /// Sends a copy of the signed contract to the customer and to the current agent
        /// </summary>
        Task<ResponseDTOOut<bool>> SendIndirectNetworkContractEmailAsync(GetIndirectNetworkContractDTO model);

        Task<ResponseDTOOut<bool>> ConvalidateNavIndirectNetworkContractAsync(Guid contractId, int userId, string userEmail, string officeCode);
        /// <summary>
        /// Reads the ERP customer data of an indirect contract
        /// </summary>
        Task<ResponseDTOOut<ERPCustomerDTOOut>> GetIndirectNetworkCustomerDataAsync(Guid contractId);
        /// <summary>
        /// Saves the customer data of an indirect contract
        /// </summary>
        Task<ResponseDTOOut<bool>> SaveIndirectNetworkContractCustomerAsync(Guid contractId, ERPCustomerDTOOut customerData, int userId);
        /// <summary>
        /// Reads the supposed starting date data of an indirect contract
        /// </summary>
        Task<ResponseDTOOut<SupposedStartingDateDTOOut>> GetIndirectNetworkSupposedStartingDateDataAsync(Guid contractId);
        /// <summary>
        /// Saves the supposed starting date data of an indirect contract
        /// </summary>
        Task<ResponseDTOOut<bool>> SaveIndirectNetworkContractSupposedStartingDateAsync(Guid contractId, SupposedStartingDateDTOOut supposedStartingDateData, int userId);
        /// <summary>
        /// Reads the POD data of an indirect contract
        /// </summary>
        Task<ResponseDTOOut<ERPPODDTOOut>> GetIndirectNetworkPodDataAsync(Guid contractId);
        /// <summary>
        /// Saves the POD data of an indirect contract
        /// </summary>
        Task<ResponseDTOOut<bool>> SaveIndirectNetworkContractPodAsync(Guid contractId, ERPPODDTOOut podData, int userId);
        /// <summary>
        /// Reads the new contract terms data of an indirect contract
        /// </summary>
        Task<ResponseDTOOut<NewContractTermsDTOOut>> GetIndirectNetworkNewContractTermsDataAsync(Guid contractId, string officeCode);
        /// <summary>
        /// Saves the new contract terms data of an indirect contract
        /// </summary>
        Task<ResponseDTOOut<bool>> SaveIndirectNetworkContractNewContractTermsAsync(Guid contractId, NewContractTermsDTOOut newContractTermsData, int userId);
        /// <summary>
        /// Reads the privacy data of an indirect contract
        /// </summary>
        Task<ResponseDTOOut<DocumentPrintDTO>> GetIndirectNetworkPrivacyDataAsync(Guid contractId);
        /// <summary>
        /// Reads the privacy sensitive data of an indirect contract, as a list of key/value where key is the property name of the linked view model
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetIndirectNetworkPrivacyAdditionalDataAsync(Guid contractId);
        /// <summary>
        /// Saves the privacy data of an indirect contract
        /// </summary>
        Task<ResponseDTOOut<bool>> SaveIndirectNetworkContractPrivacyAsync(Guid contractId, DocumentPrintDTO documentPrint, int userId);
        /// <summary>
        /// Reads the last bills data of an indirect contract
        /// </summary>
        Task<ResponseDTOOut<LastBillingDataDTO>> GetIndirectNetworkLastBillingDataAsync(Guid contractId);
        /// <summary>
        /// Saves the last bills data of an indirect contract
        /// </summary>
        Task<ResponseDTOOut<bool>> SaveIndirectNetworkContractLastBillingDataAsync(Guid contractId, LastBillingDataDTO lastBillingData, int userId);
        /// <summary>
        /// Reads the contract holder data of an indirect contract
        /// </summary>
        Task<ResponseDTOOut<ContractHolderDataDTO>> GetIndirectNetworkContractHolderDataAsync(Guid contractId);
        /// <summary>
        /// Saves the contract holder data of an indirect contract
        /// </summary>
        Task<ResponseDTOOut<bool>> SaveIndirectNetworkContractContractHolderAsync(Guid contractId, ContractHolderDataDTO contractHolderData, int userId);

        /// <summary>
        /// Reads the list of contracts for which the cadastral data page was accessed (for the Cadastral Data Delivery report)
        /// </summary>
        Task<ResponseDTOOut<TableResponseDTOOut<ERPCustomerContractDTOOut>>> ReadContractListValidationAsync(CustomerContractDTOIn filters);

        /// <summary>
        /// Verifies if sales agent has a read-only profile on the EBA in 'NetPartner' Application
        /// </summary>
        Task<ResponseDTOOut<bool>> IsSalesAgentEbaAsync(string salesAgentCode);

        Task<ResponseDTOOut<IEnumerable<Select2DTO>>> GetContractCodesByCustomerIdAsync(string customerCode, string searchedValue = null);
        /// <summary>
        /// Gets the contract status of the ERP service contract identified by the ERP contract status code
        /// </summary>
        /// <param name="contractCode">Code of the contract</param>
        /// <returns>The ERPcontract status by its code</returns>
        Task<ResponseDTOOut<ContractTypeStatusEnum>> GetContractStatusAsync(string contractCode);
        Task<ResponseDTOOut<IEnumerable<Select2DTO>>> GetContractCodesAndStatusByCustomerIdAsync(string customerCode, string searchedValue = null);
        Task<ResponseDTOOut<string>> DeleteCallCenterContract(string serviceRequestCode, string serviceTypeCode, string office, string userName, int serviceRequestStatus);
        Task<ResponseDTOOut<int?>> GetServiceRequestStatus(string serviceRequestCode, string serviceTypeCode);

        /// <summary>
        /// Reads confirm message for Fea Subscription Management (Cancellation -Revocation)
        /// </summary>
        /// <param name="subscriptionManagementAction">Fea Subscription Management Action.</param>
        Task<ResponseDTOOut<string>> GetFeaSubscriptionManagementDialogTextAsync(string subscriptionManagementAction);

        /// <summary>
        /// Generates the file containing the BV Messages and the Offers pricing
        /// </summary>
        /// <param name="standardServiceType">Standard service type</param>
        /// <param name="startingDateFrom">Start date, optional</param>
        /// <returns>a zipped CSV as an array of bytes</returns>
        Task<ResponseDTOOut<byte[]>> GenerateOffersPricingCsvZipAsync(string standardServiceType, DateTime? startingDateFrom);
        /// <summary>
        /// Gets the filtered POD revocation list
        /// </summary>
        /// <param name="filters">POD revocation list filters</param>
        Task<ResponseDTOOut<RidRevocationDTOOut>> GetRidRevocationListAsync(RidRevocationDTOIn filters);
        /// <summary>
        /// Gets a POD revocation detail CSV
        /// </summary>
        /// <param name="filters">Standard filters</param>
        /// <param name="rowId">Row ID in table RidRevocationTasks</param>
        Task<ResponseDTOOut<RidRevocationDetailListDTO>> GetRidRevocationDetailAsync(RidRevocationDetailDTOIn filters, int rowId);
        /// <summary>
        /// Deletes a POD revocation item
        /// </summary>
        /// <param name="id">The ID in table RidRevocationTasks</param>
        Task<ResponseDTOOut<bool>> DeleteRidRevocationAsync(int id);
        /// <summary>
        /// Get all statuses for POD revocation
        /// </summary>
        /// <param name="searchValue">The text to find</param>
        /// <returns>The fitlered records</returns>
        ResponseDTOOut<IEnumerable<Select2DTO>> GetUploadStatusesAsync(string searchValue);

        Task<ResponseDTOOut<IEnumerable<Select2DTO>>> ReadRateAsync(Select2ResultDTO filters);
        /// <summary>
        /// Reads the list of tariff natures for use in Select2 components
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetTariffNaturesAsync(Select2ResultDTO filters);
        /// <summary>
        /// Generates the rates report file
        /// </summary>
        /// <param name="fromDate">Date from</param>
        /// <param name="toDate">Date to</param>
        /// <param name="standardServiceType">Standard service type</param>
        /// <param name="tariffCode">Tariff</param>
        /// <param name="tariffNature">Tariff nature</param>
        Task<ResponseDTOOut<byte[]>> GenerateRatesReportAsync(DateTime? fromDate, DateTime? toDate, ServiceTypeEnum standardServiceType, string tariffCode, ERPRateNature? tariffNature);
        /// <summary>
        /// Search in all Missing Contracts table
        /// </summary>
        /// <param name="filters">Standard Filters</param>
        /// <param name="searchString">The string to search</param>
        Task<ResponseDTOOut<MissingContractsTableDTOOut>> SearchMissingContractsAsync(MissingContractsTableDTOIn filters, string searchString);
        /// <summary>
        /// Import Excel file in table Missing Contracts
        /// </summary>
        /// <param name="fileXls">Excel to import</param>
        Task<ResponseDTOOut<bool>> ImportFileExcel(byte[] fileXls);
        /// <summary>
        /// Delete missing contracts after imported
        /// </summary>
        /// <param name="items">The list of item to delete</param>
        /// <param name="loginUtente">the user who deletes the row</param>
        Task<ResponseDTOOut<bool>> DeleteMissingContractsAsync(List<MissingContractDTO> items, string loginUtente);
        /// <summary>
        /// Get the list of tariff codes for Select2
        /// </summary>
        /// <param name="filters">the data to filter</param>
        Task<ResponseDTOOut<List<Select2DTO>>> GetTariffCodesAsync(Select2ResultDTO filters);

        /// <summary>
        /// Remove Domiciliation
        /// </summary>
        /// <param name="rowId">the id of row for insert into temporary table</param>
        /// <param name="contractCode">CF</param>
        ///  <param name="erpUserId">The id of user who launch this operation</param>
        Task<ResponseDTOOut<bool>> RemoveDomiciliationAsync(int rowId, string contractCode, string erpUserId);

        /// <summary>
        /// Get message A01_S01 from table CustomTextData
        /// </summary>
        Task<ResponseDTOOut<string>> GetA01S01Message();
        /// <summary>
        /// Generates the file containing the Supply renew list
        /// </summary>
        /// <param name="serviceType">Service Type</param>
        /// <param name="expirationDate">Expiration date</param>
        /// <param name="printOldPrices">Set TRUE for inserting old prices</param>
        Task<ResponseDTOOut<string>> GenerateSupplyRenewReportAsync(ServiceTypeEnum serviceType, DateTime expirationDate, bool printOldPrices);
        /// <summary>
        /// Gets CWEB Parameters Storico Operations
        /// </summary>
        /// <param name="contractParamFilter">Filters used to get StoricoParametriCWEB</param>
        Task<ResponseDTOOut<StoricoParametriCWebTableDTOOut>> GetStoricoParametriCWEBTableData(ContractWebParamTrackerDTOIn contractParamFilter);
        /// <summary>
        /// Save values of CWEB Parameter in Storico Param Table
        /// </summary>
        /// <param name="param">Param to insert into Storico Param Table</param>
        Task<ResponseDTOOut<bool>> SetStoricoParametroCWEB(StoricoParametriContrattiWeb param);
        /// <summary>
        /// Delete a Parameter CWEB Storico
        /// </summary>
        /// <param name="param">Param to delete into Storico Param Table</param>
        Task<ResponseDTOOut<bool>> DeleteStoricoParametroCWEB(StoricoParametriContrattiWeb param);
        /// <summary>
        /// Get a User FullName from Id
        /// </summary>
        /// <param name="userId">UserId of user from get the DisplayName of Logged User</param>
        ResponseDTOOut<string> GetDisplayNameUser(int userId);

        /// <summary>
        /// contract recovery API call
        /// </summary>
        Task<ResponseDTOOut<NewContractTermsDTOOut>> RecoveryContract(IEnumerable<ComponentDataDTO> componentData, NewContractTermsDTOOut contractSwitch, string userId, short tenantId, SalesChannelsEnum channel, string officeCode);

        /// <summary>
        /// Lazy-loads the list of contractual changes from the current agent's/user's office code
        /// </summary>
        /// <param name="filters">List parameters</param>
        Task<ResponseDTOOut<ContractualChangesApprovalTableDTOOut>> GetContractualChangeApprovalTableDataListAsync(ContractualChangesApprovalTableDTOIn filters);
        Task<ResponseDTOOut<string>> GetContractualChangesApprovalTableBase64DataAsync(ContractualChangesApprovalTableDTOIn filters);

        /// <summary>
        /// Gets the list of indirect network agents for the filter
        /// </summary>
        /// <param name="searchTerm">The filter's search term</param>
        Task<ResponseDTOOut<List<ContractualChangesApprovalAgentDescriptionDTOOut>>> GetIndirectNetworkAgentsAsync(string searchTerm);

        Task<ResponseDTOOut<byte[]>> GetContractualChangeApprovalSignedDocumentAsync(int documentId);

        /// <summary>
        /// Approves a contractual change request upon user request
        /// </summary>
        /// <param name="contractualChangeRequestId">The contractual change request ID in the database</param>
        /// <param name="insertDate">The contractual change request insert date</param>
        /// <param name="userId">The user ID who is trying to approve the request</param>
        Task<ResponseDTOOut<bool>> ApproveContractualChangeApprovalAsync(int contractualChangeRequestId, DateTime? insertDate, int userId, string userEmail, bool isCallCenter, string officeDescription, string salesAgentCode);

        /// <summary>
        /// Rejects a contractual change request upon user request
        /// </summary>
        /// <param name="contractualChangeRequestId">The contractual change request ID in the database</param>
        /// <param name="userId">The user ID who is trying to approve the request</param>
        Task<ResponseDTOOut<bool>> RejectContractualChangeApprovalAsync(int contractualChangeRequestId, int userId);

        /// <summary>
        ///  Gets the data and other info required to generate a Call Registration of Contractual Variation file in Base64 format, or the formatted email body to send to the agent
        /// </summary>
        Task<ResponseDTOOut<ContractualChangesApprovalCallRegistrationFileDTOOut>> GetContractualChangeApprovalCallRegistrationOrMailBase64DataAsync(int contractualChangeRequestId, string contractCode, int callType, bool isEmailExport, ContractualChangesApprovalContractDataPreparationForVariationApprovalDTOOut contract, ERPAddress delivery);

        /// <summary>
        /// Gets the data required to generate a Call Registration of Contractual Variation file
        /// </summary>
        Task<ResponseDTOOut<byte[]>> GetContractualChangeApprovalCallRegistrationFileAsync(int contractualChangeRequestId, int callType);
        /// <summary>
        /// Executes the new RID Revocation request from request in provided file
        /// </summary>
        /// <param name="agentName">The name of the user executing the request</param>
        Task<ResponseDTOOut<bool>> ExecuteNewRidRevocationAsync(string agentName);
        Task<ResponseDTOOut<bool>> SetNotObsoleteOriginAdv(int id);
        /// <summary>
        /// Reads from the insert form of the new RID Revocation request and saves the data
        /// </summary>
        /// <param name="filters">The insert form of the new RID Revocation request fields</param>
        /// <returns>The ID of the added row</returns>
        Task<ResponseDTOOut<int>> CreateNewRidRevocationTaskAsync(NewRidRevocationFormModel filters, int userId);
        /// <summary>
        /// Gets the indirect network commercial agent list for indirect networks
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetIndirectNetworkSalesAgentsOldDb(Select2ResultDTO filters);
        /// <summary>
        /// Checks if provided offers has provided pricing structure
        /// </summary>
        Task<ResponseDTOOut<bool>> IsOfferFixedAmountAsync(Select2ResultDTO filter);
        /// <summary>
        /// Gets the current customer debt amount
        /// </summary>
        /// <param name="customerAccountCode">The required customer account ID</param>
        Task<ResponseDTOOut<decimal>> GetCustomerAccountExpiredAmountAsync(string customerAccountCode);
        /// <summary>
        /// Gets the commission services for juridical people excluding ARPU ones (E Privati)
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetServiceTypesCommissionAsync(Select2ResultDTO filters);
        /// <summary>
        /// Increments by 1 the click counter for Trust Pilot
        /// </summary>
        /// <param name="customerCode">The current logged user's customer code</param>
        /// <param name="tenantId">The current logged user's tenant</param>
        Task<ResponseDTOOut<bool>> IncrementTrustPilotClickCounterAsync(string customerCode, short tenantId);

        /// <summary>
        /// Ends the specified special tariff if it originated from SGET and scrapes its pending line
        /// </summary>
        /// <param name="contractCode">The current contract code</param>
        /// <param name="tariffCode">The last special tariff code</param>
        Task<ResponseDTOOut<bool>> EndSpecialTariffAsync(string contractCode, string tariffCode);

        /// <summary>
        /// Sets the pending line status to blocked if it originated from SGET and has some specific values set
        /// </summary>
        /// <param name="contractCode">The current contract code</param>
        /// <param name="tariffCode">The last pending line code</param>
        Task<ResponseDTOOut<bool>> BlockPendingLineAsync(string contractCode, string tariffCode);
    }
}
