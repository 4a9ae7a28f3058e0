using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate.IndirectNetwork;
using galneRix.Com.Models.DTO.ReservedArea;
using galneRix.Com.Models.DTO.ReservedArea.CWH;
using galneRix.Com.Models.DTO.ReservedArea.Contract;
using galneRix.Com.Models.DTO.ReservedArea.Geography;
using galneRix.Com.Models.DTO.ReservedArea.Offer;
using galneRix.Com.Models.DTO.ReservedArea.OTP;
using galneRix.Com.Models.Enums.Mailer;
using galneRix.Com.Models.Enums.MyGate;
using galneRix.Com.Models.Enums.ReservedArea;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.MyGate.CRMDocument;
using galneRix.Com.Models.DTO.Mailer;
using static galneRix.Com.Models.DTO.MyGate.ContractualChangesArchiveDTO;
using static galneRix.Com.Models.Enums.MyGate.MyGateEnums;
using static galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public partial interface IMyGateOldDbManager
    {
        Task<ResponseDTOOut<bool>> DeletePodFile(int idFile);

        /// <summary>
        /// Returns a bare bool, while DeletePodFile reports through ResponseDTOOut&lt;bool&gt;.
        /// </summary>
        Task<bool> InsertPodFile(List<string> linee, string fileName, int idUser);

        /// <summary>
        /// Contains all pods which not exist on MyGate.[Pod] and have the status = "disponibilita_confermata"
        /// </summary>
        /// <returns></returns>
        Task<List<FreePODFileDTOOut>> SearchFreePodsAsync();
        /// <summary>
        /// Contains all pods which not exist on MyGate.[Pdr] and have the status = "disponibilita_confermata"
        /// </summary>
        /// <returns></returns>
        Task<List<FreePODFileDTOOut>> SearchFreePdrsAsync();

        Task<ResponseDTOOut<bool>> UpSertSection(SectionDTOOut item);

        Task<ResponseDTOOut<bool>> DeleteSection(int id);

        Task<ResponseDTOOut<TableResponseDTOOut<SectionDTOOut>>> GetSections();

        Task<ResponseDTOOut<SectionDTOOut>> GetSection(int id);

        /// <summary>
        /// value defaults to null when omitted.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetAziende(string value = null);

        #region Guide

        Task<ResponseDTOOut<List<Select2DTO>>> GetGuideServicesAsync();

        Task<ResponseDTOOut<bool>> UpSertGuide(GuidaOperativaFaqDTOIn item);

        Task<ResponseDTOOut<bool>> DeleteGuide(int id);

        /// <summary>
        /// Returns the same GuidaOperativaFaqDTOIn type that UpSertGuide accepts, so a loaded guide
        /// can be edited and passed back.
        /// </summary>
        Task<ResponseDTOOut<GuidaOperativaFaqDTOIn>> GetGuide(int id);
        #endregion

        #region Operating Guide
        /// <summary>
        /// The three ints and the string are positional filters. Swapping tipoFornitura and
        /// tipoSezione still compiles.
        /// </summary>
        Task<ResponseDTOOut<TableResponseDTOOut<GuidaOperativaFaqDTOOut>>> GetOperatingGuide(int idGuidaOperativa, int tipoFornitura, int tipoSezione, string azienda);
        #endregion

        #region REPORT ONLINE QUESTIONNAIRE
        /// <summary>
        /// dateStart and dateEnd are plain DateTime values. Nothing in the signature orders them,
        /// so callers pass the earlier date first.
        /// </summary>
        Task<ResponseDTOOut<List<ReportOnlineQuestionnaireDTOOut>>> ReportOnlineQuestionnaire(DateTime dateStart, DateTime dateEnd);
        #endregion

        #region RENOVATION CONTRACT    
       

        Task<ResponseDTOOut<RenovationContractDTO>> GetRenewContractAsync(int id);

        /// <summary>
        /// The result is int?, so a response can carry no value. Check HasValue before using it.
        /// </summary>
        Task<ResponseDTOOut<int?>> InsertRenewContractAsync(RenovationContractDTO item);

        /// <summary>
        /// Input and result are both HashSet&lt;string&gt;. Values are unique on each side, and no
        /// order is kept.
        /// </summary>
        Task<ResponseDTOOut<HashSet<string>>> GetRenewsExcel(HashSet<string> customerAccountNos);

        Task<ResponseDTOOut<TableResponseDTOOut<RenovationFileRecordDTOOut>>> GetListSentRenewContract(RenovationTableFilterDTOIn filters);

        #endregion

        #region Parameters

        /// <summary>
        /// Ottiene la lista dei parametri richesti in input
        /// </summary>
        Task<IDictionary<string, string>> GetParametersAsync(string[] parameters);

        Task<ResponseDTOOut<string>> GetParameterValueAsync(string parameterName);

        Task<ResponseDTOOut<string>> GetParametersQVDAsync(string param);

        /// <summary>
        /// Takes several names at once and returns the rows without a ResponseDTOOut envelope.
        /// GetParameterValueAsync reads a single name and wraps its result.
        /// </summary>
        Task<IEnumerable<ParameterConfigurationsDTOIn>> GetParametersSafeAsync(string[] parameterName);

        /// <summary>
        /// Effettua inserimento / aggiornamento in MyGate di un singolo Parametro
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UpsertParametersSafeAsync(ParameterConfigurationsDTOIn upsertParameter);

        /// <summary>
        /// Elimina un parametro da MyGate
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> DeleteParameterSafeAsync(ParameterConfigurationsDTOIn item);
        #endregion

        #region CWH

        /// <summary>
        /// Get contract and service type from MyGate.[Proposal]
        /// </summary>
        /// <param name="proposalId"></param>
        /// <returns></returns>
        Task<CWHContractAndServiceTypeDTOOut> GetProposalAndServiceTypeAsync(Guid proposalId);

        /// <summary>
        /// Retrieve the list of contract steps by userIsRegistered and userIsFea
        /// </summary>
        /// <param name="userIsRegistered"></param>
        /// <param name="userIsFea"></param>
        /// <returns></returns>
        Task<IDictionary<string, string>> GetWebContractsStepsAsync(bool userIsRegistered, bool userIsFea);
        #endregion

        #region Satisfaction Survey

        Task<ResponseDTOOut<SatisfactionSurveyDataForEmailSendingDTOOut>> GetSatisfactionSurveyDataAsync(int surveyId);

        Task<ResponseDTOOut<List<SatisfactionSurveyQuestionDTOOut>>> GetSatisfactionSurveyQuestionsDataAsync(int surveyId);

        Task<ResponseDTOOut<bool>> SubmitSatisfactionSurveyInvitationAsync(SatisfactionSurveyInvitationToCustomerDTOIn survey);

        Task<ResponseDTOOut<bool>> SubmitSatisfactionSurveyAnswersAsync(List<SatisfactionSurveyAnswerDTOOut> answers, int surveyInvitationHistoryId);

        Task<ResponseDTOOut<string>> GetContractCodeFromSurveyTrackingCodeAsync(string trackingCode);

        Task<ResponseDTOOut<bool>> CheckSatisfactionSurveyAlreadySubmittedAsync(string trackingCode);

        /// <summary>
        /// Returns an int, which is the type SubmitSatisfactionSurveyAnswersAsync expects as
        /// surveyInvitationHistoryId.
        /// </summary>
        Task<ResponseDTOOut<int>> GetSurveyHistoryIdFromTrackingCodeAsync(string trackingCode);
        #endregion

        #region Documentation
        /// <summary>
        /// Returns TableResponseDTOOut directly, without the ResponseDTOOut envelope that most
        /// lookups here use.
        /// </summary>
        Task<TableResponseDTOOut<FEADocumentDTOOut>> SearchFEADocumentsAsync(FEADocumentFilterDTOIn filters);

        Task<ResponseDTOOut<FEADocumentHistoryDTOOut>> SearchFEAHistoryAsync(int id);

        Task<ResponseDTOOut<bool>> AggiornaFea(RevocaSottoscrizioneFeaDTOIn item);

        #endregion Documentation

        #region FeaBilling
        Task<ResponseDTOOut<FeaBillingTableDTOOut>> GetFeaBillingListAsync(FeaBillingTableDTOIn filters);
        Task<ResponseDTOOut<bool>> UpdateFeaOtpSubscriptionAsync(DocumentPrintCommonFEADTOIn selectedRowModel, string officeCityAndProvince, string btnTxt);
        #endregion FeaBilling

        #region OTP

        /// <summary>
        /// Update MUBI OTP Status
        /// </summary>
        /// <param name="id"></param>
        /// <param name="otpOperationType"></param>
        /// <param name="otpRequestStatus"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UpdateOtpRequestAsync(string id, byte otpOperationType, byte otpRequestStatus);

        /// <summary>
        /// Update MUBI OTP Status
        /// </summary>
        /// <param name="otpTenantId"></param>
        /// <param name="requestId"></param>
        /// <param name="otpRequestStatus"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<OTPRequestUpdateDTOOut>> UpdateOtpRequestAsync(string otpTenantId, string requestId, MyGateEnums.OtpRequestStatusEnum otpRequestStatus);
        #endregion

        #region BOILER MAINTENANCE
        Task<ResponseDTOOut<BoilerMaintenanceCallsDataCheckingDTOOut>> CheckBoilerMaintenanceCallsDataAsync(BoilerMaintenanceBasicDataDTOOut selectedRowModel);
        Task<ResponseDTOOut<bool>> SubmitBoilerCallDataAsync(BoilerMaintenanceCallsDataDTOIn callDataModel, int userId);
        Task<ResponseDTOOut<bool>> MoveBoilerCallRegistrationFileAsync(string destinationPath, string fileName, Byte[] fileContent);
        Task<ResponseDTOOut<BoilerMaintenanceRelatedProductsDTOOut>> GetRelatedProductAsync(string product);
        /// <summary>
        /// Returns a list of kits, while GetRelatedProductAsync returns a single related-products
        /// DTO for the same product string.
        /// </summary>
        Task<ResponseDTOOut<List<BoilerMaintenanceRelatedProductsKitsDTOOut>>> GetRelatedKitProductsAsync(string product);
        Task<ResponseDTOOut<BoilerMaintenanceCRMDocumentsDTOOut>> GetBoilerCrmDocumentFromRequestIdAsync(string requestId);
        Task<ResponseDTOOut<bool>> InsertCrmDocumentBoilerContractAsync(string requestId, byte[] fileContent, string fileName, int userId, string documentationSendingType, string contact);
        #endregion BOILER MAINTENANCE

        #region Generic

        /// <summary>Get the offers summary list</summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<OffertsSummaryConsultationTableDTOOut>> GetOfferSummaryListAsync(OffertsSummaryConsultationTableDTOIn filters);

        /// <summary>Get the tutorial and FAQ guide list</summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<OperationalGuideTutorialAndFaqTableDTOOut>> GetTutorialAndFaqGuideListAsync(OperationalGuideTutorialAndFaqTableDTOIn filters);

        /// <summary>
        /// Get service types
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetServiceTypesAsync();

        /// <summary>
        /// Get typology types
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetTypologyTypesAsync();

        /// <summary>
        /// Returns only whether the document exists. A caller can check this before fetching the
        /// bytes with GetOfferFileContentAsync.
        /// </summary>
        Task<ResponseDTOOut<bool>> CheckOfferDocumentExistenceAsync(int id);

        /// <summary>
        /// Function to get offer file content
        /// </summary>
        /// <param name="id"></param>
        /// <param name="offerCode">for new gas or ee offer code need to be set to distinguish them</param>
        /// <returns></returns>
        Task<ResponseDTOOut<byte[]>> GetOfferFileContentAsync(int id, string offerCode);

        /// <summary>
        /// Function to get guide attachment content
        /// </summary>
        /// <param name="guideId"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<byte[]>> GetGuideAttachmentContentAsync(int guideId);

        #endregion

        #region EMAIL DOCUMENTATION DATA
        /// <summary>
        /// Function to get email documentation data list
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<DocumentationSendingDataTableDTOOut>> GetEmailDocumentationDataListAsync(DocumentationSendingDataTableDTOIn filters);

        /// <summary>
        /// Function to get documentation sending content
        /// </summary>
        /// <param name="fileId"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<byte[]>> GetEmailDocumentationDataAsync(int fileId);
        #endregion

        #region Proposal
        /// <summary>
        /// proposalId is a string here, while GetProposalAndServiceTypeAsync, GetProposalFilesAsync
        /// and the D01 methods take a Guid.
        /// </summary>
        Task<bool> UploadDocumentAsync(string proposalId, string fileName, int documentType, byte[] fileBytes);
        /// <summary>
        /// userId defaults to 0, not to the 53 used elsewhere in this interface, and procedureUrl
        /// defaults to an empty string rather than null.
        /// </summary>
        Task<string> InitializeProposalAsync(ContractType contractType, string procedureUrl = "", int userId = 0);
        #endregion

        #region Offer
        Task<IEnumerable<OfferDTOOut>> GetOffersBasicInfoAsync(string offerName, ServiceType serviceType,
            ContractType contractType, ContractTypeGAS contractTypeGas = ContractTypeGAS.CLIENTE_DOMESTICO, ContractTypeEE contractTypeEE = ContractTypeEE.DomesticoResidente);
        Task<OfferRecapTableDTOOut> GetOffersAsync(OffersRecapFilterDTOIn filters, string serviceTypeCode, string contractTypeCode);
        #endregion

        #region FREE POD
        Task<FreePODTableDTOOut> GetFreePODsAsync(FreePODFilterDTOIn filters);
        #endregion

        #region MYGATE OFFER AND RELATED DATA ACCESS
        /// <summary>
        /// proposalId is a string here, not the Guid taken by the CWH proposal methods.
        /// </summary>
        Task<OfferValidationDataDTOOut> GetOfferInfoForValidationAsync(string proposalId);
        Task<bool> CreatePodPdrOnMyGateAsync(PodPdrDTOIn podPdrDTOIn);
        Task<bool> UpdatePodPdrOnMyGateAsync(PodPdrDTOIn podPdrDTOIn);
        Task<ERPME09BModuleDTOIn> GetMe09BInfosFromContractGuidAsync(Guid contractGuid);
        /// <summary>
        /// mi serve la proposta per andare a leggerme il lead per il numero di telefono da mandare nell'OTP
        /// </summary>
        /// <param name="fiscalCode"></param>
        /// <returns></returns>
        Task<string> GetOtpPhoneAsync(string fiscalCode);
        #endregion MYGATE OFFER AND RELATED DATA ACCESS

        #region CWH D01
        Task<CWHD01ProposalInfosDTOOut> GetProposalInfosForD01Async(Guid proposalId);
        Task<ERPME251InfosDTOIn> GetMe251InfosFromContractGuidAsync(Guid contractGuid);
        Task<IEnumerable<CWHContractDocumentFileDTOOut>> GetProposalFilesAsync(Guid proposalId);
        #endregion CWH D01

        #region CWH

        /// <summary>
        /// Get Reason List
        /// </summary>
        /// <returns></returns>
        Task<IDictionary<int, string>> GetCancellationReasonsAsync();

        /// <summary>
        /// Check region or country existence on Mygate
        /// </summary>
        /// <param name="regionCode"></param>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        Task<bool> CheckRegionOrCountryExistenceAsync(string regionCode, string countryCode);

        Task<IDictionary<string, string>> GetInternetionalPrefixesAsync();

        /// <summary>
        /// Check rimi coverage by specific ISTAT
        /// </summary>
        /// <param name="remiCode"></param>
        /// <param name="istatCode"></param>
        /// <returns></returns>
        Task<bool> CheckRemiCoverageByIstatCodeAsync(string remiCode, string istatCode);
        #endregion CWH

        #region GEOGRAPHY
        /// <summary>
        /// Get sales network/vendors
        /// </summary>
        /// <returns></returns>
        Task<IEnumerable<CompanyOwnersDTOOut>> GetVendorsAsync();
        #endregion GEOGRAPHY

        #region MYGATE CUSTOMER ACCESS
        /// <summary>
        /// Read all the info about contract proposal from PROPOSAL table
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        Task<CWHCustomerCreationDTOOut> CreateCustomerInMyGateAsync(CWHCustomerDTOIn customer);

        /// <summary>
        /// Returns only a bool, while CreateCustomerInMyGateAsync returns a
        /// CWHCustomerCreationDTOOut.
        /// </summary>
        Task<bool> UpdateCustomerInMyGateAsync(CWHCustomerDTOIn customer);
        #endregion MYGATE CUSTOMER ACCESS

        #region FEA
        /// <summary>
        /// Check if a contract is subscribed with fea or fea-otp
        /// </summary>
        /// <param name="fiscalCode"></param>
        /// <param name="feaSubscriptionType"></param>
        /// <returns></returns>
        Task<bool> CheckFeaAsync(string fiscalCode, FeaSubscriptionType feaSubscriptionType);

        /// <summary>
        /// Get tax code from Fea Subscription
        /// </summary>
        /// <param name="subscriptionId"></param>
        /// <returns></returns>
        Task<string> GetFeaSubscriberFiscalCodeByIdAsync(int subscriptionId);

        #endregion FEA

        #region CONTRACT GENERE
        /// <summary>
        /// Read all the info about contract proposal from PROPOSAL table, needed on ContractGenereAsync
        /// </summary>
        /// <param name="proposalCode"></param>
        /// <returns></returns>
        Task<CWHProposalDataForContractGenerationDTOOut> GetProposalDataForContractGenerationAsync(string proposalCode);

        /// <summary>
        /// Get all sellers for Switch_Out
        /// </summary>
        /// <returns></returns>
        Task<IDictionary<string, string>> GetSwitchOutSellersAsync(ContractType contractType);

        /// <summary>
        /// Get specific offer model file from MyGate DB
        /// </summary>
        /// <param name="offerCode"></param>
        /// <returns></returns>
        Task<byte[]> GetOfferFileAsync(string offerCode = null);

        /// <summary>
        /// Set an OTP request on MyGate DB
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<CWHOTPRequestDTOOut> CreateOtpRequestAsync(CWHOTPRequestDTOIn request);

        /// <summary>
        /// Set an FEA request on MyGate DB
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<int?> CreateFeaRequestAsync(CWHFEARequestWrapperDTOIn request);

        /// <summary>
        /// Check if Nexi payment (unsolved or worked) exists into MyGate DB with selected transaction code
        /// </summary>
        /// <param name="transactionCode"></param>
        /// <returns></returns>
        Task<string> CheckNexiTransactionAsync(string transactionCode);

        #endregion CONTRACT GENERE

        #region Provincia Creabile

        /// <summary>
        /// Check if is possible to create a provinvia
        /// </summary>
        /// <param name="provinceCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> GetIsProvinceCreatable(string provinceCode);

        /// <summary>
        /// List province creatable
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<List<string>>> GetProvinceCreatableList();
        #endregion


        #region Manage Contract Attached Document

        Task<string> GetCrmFilePathAsync(int fileId);

        #endregion

        #region Verify Contract Payment

        /// <summary>
        /// verify if transaction with selected code exist 
        /// </summary>
        /// <param name="shopTransactionId"></param>
        /// <returns></returns>
        Task<bool> EndNexiTransactionAsync(string shopTransactionId);

        /// <summary>
        /// Check by customer code and contract code/operator if there is always some payment track
        /// </summary>
        /// <param name="customerCode"></param>
        /// <param name="billId"></param>
        /// <param name="operatorName"></param>
        /// <returns></returns>
        Task<bool> IsFirstNexiPaymentAsync(string customerCode, string billId, string operatorName);

        /// <summary>
        /// Start a nexi transaction!
        /// </summary>
        /// <param name="transaction"></param>
        /// <returns></returns>
        Task<string> StartNexiTransactionAsync(CWHNexiTransactionDTOIn transaction); 

        #endregion Verify Contract Payment

        #region FEA DOWNLOAD HISTORY

        /// <summary>
        /// Get list of levels for EE
        /// </summary>                 
        /// <returns></returns>
        Task<IEnumerable<decimal>> GetEEPowerLevelsAsync();

        #endregion FEA DOWNLOAD HISTORY


        #region Contract Updates

        #region Contract Updates

        /// <summary>
        /// C# names are case-sensitive, so this UpdateOTPRequestAsync is a separate member from the
        /// UpdateOtpRequestAsync overloads. Renaming either one to the other's casing would merge
        /// them into one overload set.
        /// </summary>
        Task<bool> UpdateOTPRequestAsync(galneRix.Com.Models.DTO.ReservedArea.CWH.Upsert.CWHOTPRequestUpdateDTOIn request);

        /// <summary>
        /// Returns a bare Task with no result. A caller can tell failure from success only if the
        /// task faults.
        /// </summary>
        Task DeleteDomiciliationRequestAsync(string contractId);

        Task<bool> UpdateOTPSubscriptionStateAsync(galneRix.Com.Models.DTO.ReservedArea.CWH.Upsert.CWHOTPSubscriptionStateUpdateDTOIn requestState);

        Task<bool> UpdateOTPRequestStateAsync(galneRix.Com.Models.DTO.ReservedArea.CWH.Upsert.CWHOTPRequestStateUpdateDTOIn requestState);

        #endregion Riattivazioni Contratti

        #region SWITCH TORNA IN LORLEVEX
        /// <summary>
        /// SWITCH TORNA IN LORLEVEX
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> CheckCampagnaTornaInLorlevex(CheckCampagnaTornaInLorlevexDTOIn parameters);
        #endregion SWITCH TORNA IN LORLEVEX

        #region Create Contract Into MyGate

        /// <summary>
        /// Create Contract into MyGate
        /// </summary>
        /// <param name="contract"></param>
        /// <returns></returns>
        Task<CWHContractInsertResultDTOOut> CreateContractOnMyGateAsync(galneRix.Com.Models.DTO.ReservedArea.CWH.Update.CWHContractUpdateDTOIn contract);

        /// <summary>
        /// Upload Contract Request Document
        /// </summary>
        /// <param name="documentType"></param>
        /// <param name="requestNumber"></param>
        /// <param name="fileName"></param>
        /// <param name="fileBytes"></param>
        /// <returns></returns>
        Task<bool> UploadRequestDocumentAsync(ContractDocumentType documentType, string requestNumber, string fileName, byte[] fileBytes);

        #endregion Create Contract Into MyGate

        #region Update Contract Into MyGate

        /// <summary>
        /// Update Contract into MyGate
        /// </summary>
        /// <param name="contract"></param>
        /// <returns></returns>
        Task<CWHContractUpdateResultDTOOut> UpdateContractOnMyGateAsync(galneRix.Com.Models.DTO.ReservedArea.CWH.Update.CWHContractUpdateDTOIn contract);
        #endregion Update Contract Into MyGate
        #endregion Contract Updates

        #region ATTACHED FILE URL

        /// <summary>
        /// Get attached file url from ticket list on CRM DB
        /// </summary>
        /// <param name="ticketId"></param>
        /// <returns></returns>
        Task<string> GetAttachedTicketFileUrlAsync(string ticketId);
        
        /// <summary>
        /// create customer home delivery request
        /// </summary>
        /// <param name="key"></param>
        /// <param name="filePath"></param>
        /// <param name="downloadUrl"></param>
        /// <param name="user"></param>
        /// <param name="refundId"></param>
        /// <returns></returns>
        Task<bool> CreateTicketAttachedFileUrlAsync(string key, string filePath, string downloadUrl, string user = "WEBSITE", int? refundId = null);

        #endregion ATTACHED FILE URL

        #region Log Call
        Task<IEnumerable<WsLogDTOOut>> GetWsLogsAsync(string contractId);
        #endregion Log Call

        #region Domiciliazione SEPA

        Task<DomiciliationRequestDTOOut> GetDomiciliationRequestByMandateOrContractCodeAsync(string mandateCode);

        Task<bool> WasSepaEmailSentAsync(string contractId);

        Task<bool> CreateSepaHistoryAsync(DomiciliationActivationDTOIn domiciliationForm, string customerCode, string contractType, bool validated);

        #endregion Domiciliazione SEPA

        #region Deactivate contract
        Task<bool> IsDeactivationRequestPresentAsync(string contractId);
        #endregion

        #region Activate suspended contract
        Task<bool> ActivateSuspendedWebContractOnMyGateAsync(int userId);
        #endregion

        #region Pod and Pdr validation
        /// <summary>
        /// verificaDisponibilitaPod defaults to false. Callers that omit it never pass true for the
        /// availability verification.
        /// </summary>
        Task<string> CheckAbilityPodAsync(string codicePod, bool verificaDisponibilitaPod = false);
        /// <summary>
        /// verificaDisponibilitaPdr defaults to false. Callers that omit it never pass true for the
        /// availability verification.
        /// </summary>
        Task<string> CheckAbilityPdrAsync(string codicePdr, bool verificaDisponibilitaPdr = false);

        #endregion Pod and Pdr


        #region Set To New

        /// <summary>
        /// Set proposal to new for all user
        /// </summary>
        /// <param name="proposalId"></param>                                                      
        /// <returns></returns>
        Task<bool> SetContractToNewAsync(Guid proposalId);

        #endregion Set To New

        #region Installment request document

        /// <summary>
        /// Upsert Installment request document
        /// </summary>
        /// <param name="document"></param>
        /// <param name="fileName"></param>
        /// <param name="requestCode"></param>
        /// <returns></returns>
        Task<bool> UpsertDocumentInstallmentRequestAsync(byte[] document, string fileName, string requestCode);

        /// <summary>
        /// Download Installment request congregated document
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        Task<byte[]> GetCrmDocumentFileBytesAsync(string requestCode, string fileName);

        /// <summary>
        /// Download Contract Change Document
        /// </summary>        
        /// <param name="id"></param>
        /// <param name="contractHistoryId"></param>
        /// <param name="contractCode"></param>
        /// <returns></returns>
        Task<byte[]> GetContractualChangesFileBytesAsync(int id, int contractHistoryId, string contractCode);

        /// <summary>
        /// Download Contract Request Document
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="contractDocumentType"></param>
        /// <returns></returns>
        Task<byte[]> GetRequestDocumentFileBytesAsync(string requestCode, ContractDocumentType contractDocumentType);

        #endregion Installment request document

        #region Check Customer, Pod and Delivery
        /// <summary>
        /// Check if pod already read by other users and that is not concluded between this time
        /// </summary>
        /// <param name="pod"></param>
        /// <returns></returns>
        Task<bool> PodExistsAsync(string pod);
        /// <summary>
        /// version of the ChecckPodExistsAsync method, but uses a differen process
        /// </summary>
        Task<bool> PdrExistsAsync(string pod);

        /// <summary>
        /// Check that customer exists
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        Task<Guid> CustomerExistsAsync(string customerCode);
        #endregion
        #region CRM DOCUMENT ACCESS
        /// <summary>
        /// Get attached file url from ticket list on CRM DB
        /// </summary>
        /// <param name="listTicketId"></param>
        /// <returns></returns>
        Task<IDictionary<string, string>> GetAttachedTicketFileUrlFromListAsync(IEnumerable<string> listTicketId);

        /// <summary>
        /// Get attached file path from ticket list on CRM DB
        /// </summary>
        /// <param name="listTicketId"></param>
        /// <returns></returns>
        Task<List<CRMAttachementDTO>> GetAttachedTicketFilePathFromListAsync(IEnumerable<string> listTicketId);

        #endregion CRM DOCUMENT ACCESS
        #region Agent Home Page
        /// <summary>
        /// Get list of office codes from proposals of the selected agent {AgenteAssegnatario}
        /// </summary>
        /// <param name="salesAgentCode"></param>
        /// <returns></returns>
        Task<List<string>> GetOffersForSalesAgentAsync(string salesAgentCode);

        Task<CWHSysUserDTOOut> GetSysUserAsync(string agentCode);
        #endregion

        #region ME235
        /// <summary>
        /// Get offer data for ME235
        /// </summary>
        /// <param name="offerCode"></param>
        /// <param name="discountOnOfferFromNav"></param>
        /// <param name="contractType"></param>
        /// <returns></returns>
        Task<CWHDataForME235DTOOut> GetOfferDataForME235Async(string offerCode, decimal discountOnOfferFromNav, ContractType contractType);

        /// <summary>
        /// Get Revisions from module codes list
        /// </summary>
        /// <param name="moduleCodes"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetRevisionsFromModuleCodesAsync(List<string> moduleCodes);

        /// <summary>
        /// Get Revisions from models' codes list
        /// </summary>
        /// <param name="modelCodes"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetRevisionsFromOfferModelAsync(List<string> modelCodes);

        /// <summary>
        /// Retrieve  OfferDTOOut by code
        /// </summary>
        /// <param name="offerCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<OfferDTOOut>> GetProposalModelAsync(string offerCode);

        #endregion ME235

        #region FEA

        /// <summary>
        /// Get fea data from tax code
        /// </summary>
        /// <param name="fiscalCode"></param>
        /// <param name="feaSubscriptionType"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<FEASubscriptionDTO>> GetFeaDataAsync(string fiscalCode, FeaSubscriptionTypeEnum feaSubscriptionType);

        #endregion FEA

        #region DOCUMENTS

        #region COMPARISON SHEETS
        /// <summary>
        /// Read current selected configuration rates for comparison sheets
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="serviceTypeId"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<IDictionary<string, string>>> GetConfigurazioniSchedeConfrontabilitaAsync(string[] parameters, int serviceTypeId);

        /// <summary>
        /// Read GAS Offer rates 
        /// </summary>
        /// <param name="configurationList"></param>
        /// <param name="offerCode"></param>
        /// <param name="tariffAmbit"></param>
        /// <param name="oneTimeDiscount"></param>
        /// <param name="variant"></param>
        /// <param name="components"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<List<GasComparisonSheetDTO>>> ReadGasOfferRates(IDictionary<string, string> configurationList, string offerCode, string tariffAmbit, decimal oneTimeDiscount, VariantOfferTypeEnum? variant, ERPComponentOfferGasDTO components);

        #endregion COMPARISON SHEETS

        #region RECAP SECTION
        /// <summary>
        /// Get media saved from myGate 
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<DocumentRecapDTO>> GetCustomerDocumentsAsync(string customerCode, CustomerDocumentTypeEnum? documentType = default);

        /// <summary>
        /// Get media saved from myGate 
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<DocumentFeaRecapDTO>> GetCustomerFeaOrOtpModuleWithDocumentsAsync(int customerId, string customerTaxCode, string btnTxt);
        /// <summary>
        /// This OTP-only variant takes no tax code, unlike
        /// GetCustomerFeaOrOtpModuleWithDocumentsAsync.
        /// </summary>
        Task<ResponseDTOOut<DocumentFeaRecapDTO>> GetCustomerOtpDocumentsAsync(int customerId, string btnTxt);

        /// <summary>
        /// Needs both the customer id and the tax code, as the FEA-or-OTP document lookup does.
        /// </summary>
        Task<ResponseDTOOut<FeaBillingCustomerDocumentsCheckDTOOut>> CheckCustomerFeaAndOtpDocumentsAsync(int customerId, string customerTaxCode);

        /// <summary>
        /// Get media saved from myGate 
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<DocumentRecapDTO>> GetDelegateDocumentsAsync(int delegateId, CustomerDocumentTypeEnum? documentType = default);

        /// <summary>
        /// Get service request documents 
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<DocumentRecapDTO>> GetServiceRequestDocumentsAsync(string requestCode);

        /// <summary>
        /// Save CRM Documents
        /// </summary>
        /// <param name="model"></param>
        /// <param name="myGateUserId">Deafult value for self care user</param>
        /// <returns></returns>
        Task<ResponseDTOOut<DocumentRecapDTO>> SaveCustomerDocumentsAsync(DocumentRecapDTO model, int myGateUserId = 53);

        Task<ResponseDTOOut<ModulesAdditionalInfosDTO>> GetModulesAdditionalInfosAsync(string contractCode);

        /// <summary>
        /// Download file from model
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<DocumentRecapDTO>> GetDocumentRecapFileContentAsync(DocumentRecapDTO model);


        #endregion RECAP SECTION
        #endregion DOCUMENTS     

        Task<ResponseDTOOut<NewsAndDocsManagementTableDTOOut>> GetNewsAndDocsDocumentListAsync(NewsAndDocsManagementTableDTOIn filters);
        Task<ResponseDTOOut<bool>> DeleteNewsAndDocsDocumentAsync(int fileId);
        Task<ResponseDTOOut<NewsAndDocsManagementDocumentDataDTO>> GetNewsAndDocsCurrentDocumentDataAsync(int fileId);
        Task<ResponseDTOOut<bool>> SaveNewsAndDocsDocumentChangesAsync(NewsAndDocsManagementDocumentDataDTO model);


        #region CONTRACT MODIFICATION
        /// <summary>
        /// Apart from the nullable date, all arguments are strings in a fixed order: portal,
        /// username, channel, contractCode, field, oldValue, newValue.
        /// </summary>
        Task<ResponseDTOOut<bool>> InsertLogContractModificationAsync(DateTime? date, string portal, string username, string channel, string contractCode, string field, string oldValue, string newValue);
        Task<ResponseDTOOut<ContractModificationHistoryDTO>> GetContractModificationHistoryDataAsync(string contractCode, string newValue, int approvalState);

        /// <summary>
        /// Returns last start competition date from Imported files - CabinsFiles
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<DateTime>> GetLastStartCompetitionDateAsync();
       
        #endregion CONTRACT MODIFICATION

        #region REGION
        Task<ResponseDTOOut<BaseMudTableDTOOut<RegionDTO>>> GetRegionsAsync(RegionFilterDTOIn filter);
        /// <summary>
        /// Omitting userId passes 53, the same default that SaveCustomerDocumentsAsync documents
        /// for the self care user.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateRegionsBatchAsync(List<RegionUpdateDTO> updates, int userId = 53);
        /// <summary>
        /// search defaults to null when omitted.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetAllRegionsForSelectAsync(string search = null);
        #endregion

        #region Province
        Task<ResponseDTOOut<BaseMudTableDTOOut<ProvinceDTO>>> GetProvincesAsync(ProvinceFilterDTOIn filter);
        /// <summary>
        /// Omitting userId passes 53, as in UpdateRegionsBatchAsync.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateProvincesBatchAsync(List<ProvinceUpdateDTO> updates, int userId = 53);
        #endregion

        #region Cabin Consultation
        /// <summary>
        /// isExport defaults to false, so an export must pass true explicitly.
        /// </summary>
        Task<ResponseDTOOut<ERPCabinConsultationTableDTOOut>> GetCabinConsultationListAsync(ERPCabinConsultationTableDTOIn filters, bool isExport = false);
        /// <summary>
        /// Omitting userId passes 53. Both request enums have no default and must always be given.
        /// </summary>
        Task<ResponseDTOOut<bool>> InsertCityRemiCabinRequestAsync(ERPCabinConsultationDTO model, string istat, MyGateEnums.RemiCabinRequestTypeEnum requestType, MyGateEnums.CityRemiRequestStatusEnum requestStatus, int userId = 53);
        Task<ResponseDTOOut<TableResponseDTOOut<FreePDRDTOOut>>> GetFreePDRAsync(FreePDRDTOIn freePDRDTOIn);
        /// <summary>
        /// Omitting userId passes 53. Both request enums have no default and must always be given.
        /// </summary>
        Task<ResponseDTOOut<bool>> InsertCabinAccessRequestAsync(ERPCabinAccessRequestDTO model, MyGateEnums.RemiCabinRequestTypeEnum requestType, MyGateEnums.CityRemiRequestStatusEnum requestStatus, int userId = 53);
        #endregion

        #region INVOICE REFUND
        Task<ResponseDTOOut<InvoicePdfContent>> GetInvoicePdfContent(int emailType, bool isAuthorized);
        /// <summary>
        /// GETS REFUND STATUS FOR DOCUMENT NUMBER.
        /// </summary>
        /// <param name="documentNumbers"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, int?>>> GetRefundStatusesAsync(List<string> documentNumbers);

        /// <summary>
        /// GET SEPA CODES
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetSepaCodesAsync();

        /// <summary>
        /// GET IF IS PRESENT A SOLLECITO ON DOCUMENT NUMBER.
        /// </summary>
        /// <param name="entryNumbers"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, bool>>> GetRemindedDocumentsAsync(List<string> entryNumbers);
        
        /// <summary>
        /// GET REFUND FLAG ON DOCUMENT NUMBER.
        /// </summary>
        /// <param name="documentNumbers"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, bool>>> GetRefundDocumentsAsync(List<string> documentNumbers);
        #endregion

        #region DataUpload
        Task<ResponseDTOOut<UploadFileTableDTOOut>> GetUploadFileListAsync(UploadFileTableDTOIn filters);
        Task<ResponseDTOOut<UploadHistoryFileTableDTOOut>> GetUploadHistoryFileListAsync(UploadHistoryFileTableDTOIn filters);
        Task<ResponseDTOOut<UploadHistoryFileContentDTO>> GetUploadHistoryFileContentAsync(int idGasUploadRequest, bool isError);
        Task<ResponseDTOOut<bool>> UpdateUploadHistoryFileInformationsAsync(int idGasUploadRequest);
        Task<ResponseDTOOut<bool>> InsertFileOutcomeAsync(UploadFileModelDTO model, string flowType, string status);
        Task<ResponseDTOOut<bool>> DeleteUploadFileAsync(UploadFileDeleteDTO delete);
        #endregion

        #region Refunds
        Task<ResponseDTOOut<int>> CreateRefundRequestAsync(ERPCustomerDTOOut customerData, RefundProcedureDTO refundProcedureData, string officeCode);
        #endregion

        #region ContractualChanges
        Task<ResponseDTOOut<List<OutcomeFileDTO>>> GetOutcomeFilesAsync(List<int> outcomeFileIds);
        Task<ResponseDTOOut<bool>> UpdateOutcomeFileStatusAsync(int outcomeFileId);
        Task<ResponseDTOOut<bool>> GetCurrentContractualChangeAsync(string contractCode);
        /// <summary>
        /// Omitting the last two arguments sends ContractualChangesStatusEnum.ToBeCompleted and
        /// user 53. Any other state must be passed explicitly.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateContractualChangeHistoryAsync(ContractualChangesTermsDTO contractualChanges, bool isContractDataChanged, bool isContactDataChanged, bool isDiscountDataChanged, MyGateEnums.ContractualChangesStatusEnum contractualChangesStatusEnum = MyGateEnums.ContractualChangesStatusEnum.ToBeCompleted, int mygateUserId = 53);
        Task<ResponseDTOOut<bool>> InsertOutcomeFileAsync(OutcomeFileDTO outcomeFile, RequestUploadFlowTypeEnum uploadType, string errorString, string userName);
        #endregion 

        #region NexiVerifiche
        Task<ResponseDTOOut<List<NexiTransactionVerificationDTO>>> GetNexiTransactionVerificationAsync(int topTableNumber);
        /// <summary>
        /// The five arguments are all strings, so passing them out of order compiles silently. Use
        /// named arguments when calling.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateNexiTransactionVerificationAsync(string outcome, string outcomeDescription, string shopTransactionId, string bankTransactionId, string nexiOutcomeJson);
        Task<ResponseDTOOut<List<PaymentRegistrationListDTO>>> GetPaymentRegistrationListAsync(MyGateEnums.NexiTransactionTypeEnum transactionType);
        /// <summary>
        /// contractCode defaults to null when omitted, so the customer code is the only required
        /// filter.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<string>>> GetUnprocessedOrConcludedNexiTransactionsAsync(string customerCode, string contractCode = null);
        Task<ResponseDTOOut<MissingContractsTableDTOOut>> GetMissingContractsAsync(MissingContractsTableDTOIn filters, string customerCode, List<string> contractCodes);
        Task<ResponseDTOOut<bool>> UpdateNexiTransactionAsync(string outcome, string outcomeMessage, PaymentRegistrationListDTO payment);
        #endregion NexiVerifiche

        #region CONTRACTUAL CHANGES UPLOAD
        Task<ResponseDTOOut<bool>> UpsertGenericCRMDocumentAsync(CRMDocumentDTO cRMDocumentDTO);
        Task<ResponseDTOOut<bool>> UpsertGenericCRMAttachementAsync(CRMAttachementDTO cRMDocumentDTO);
        Task<ResponseDTOOut<bool>> UploadContractualChangesDocument(UploadContractualChangesDocumentDTOIn uploadContractualChangesDocumentDTOIn);
        #endregion

        #region CALL RECORD
        Task<ResponseDTOOut<bool>> InsertContractualChangesCallAsync(RegisterCallContractualChangesModelDTOIn registerCallContractualChangesModelDTOIn);
        /// <summary>
        /// contractId is an int here, while the IndirectNetwork methods identify contracts by Guid.
        /// </summary>
        Task<ResponseDTOOut<CallCenterFileUploadDTO>> GetContractualChangesCallAsync(int contractId);
        Task<ResponseDTOOut<List<ExcelArchivedCallModel>>> BuilArchivedCallForExcelAsync(int idContractualChangesArchive, int callNumber);
        Task<ResponseDTOOut<bool>> UpdateContractualChangesArchive(ContractualChangesArchiveUpdateDTOIn contractualChangesArchiveUpdateDTOIn);
        #endregion

        #region IndirectNetwork

        Task<ResponseDTOOut<List<Select2DTO>>> GetSalesAgentsAsync();
        /// <summary>
        /// Every filter is a separate positional parameter: eleven strings, four nullable dates and
        /// several nullable ints and bools. Swapping two of the same type still compiles, so named
        /// arguments at call sites keep them aligned.
        /// </summary>
        Task<ResponseDTOOut<List<GetIndirectNetworkContractDTO>>> GetIndirectNetworkContractsAsync(
            string agentCode, string pdrCode, string podCode, string businessName, string firstName, string lastName, int? contractStatusId,
            DateTime? dateFrom, DateTime? dateTo, int? mubiContractStatusId,
            string applicationTypeId, string serviceRequestType, DateTime? confirmationDate, bool? isPhysicalPerson, string proposalCode,
            string taxCode, DateTime? excecutionDate, string contractCode, bool? excludeCompilingContract);
        /// <summary>
        /// Identifies the contract by Guid and takes both values as enums. The
        /// UpdateOtpRequestAsync overloads instead take string ids, with raw bytes or the status
        /// enum.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateOtpRequestStatusAsync(Guid contractId, MyGateEnums.OtpOperationTypeEnum otpOperationType, MyGateEnums.OtpRequestStatusEnum otpRequestStatus);
        Task<ResponseDTOOut<bool>> IndirectNetworkChangeContractStatus(Guid contractId, int contractStatusId, int userId);
        Task<ResponseDTOOut<bool>> IndirectNetworkCancelContractProposalAsync(Guid contractId, int contractStatusId, int userId);
        Task<ResponseDTOOut<CustomerContractInformationDTO>> GetContractCustomerInformationAsync(Guid contractId);
        Task<ResponseDTOOut<string>> ReadClauseTextAsync(int clauseId);
        Task<ResponseDTOOut<bool>> UpdateCommunicationRequestOutcomeAsync(Guid contractId, string recipient);
        Task<ResponseDTOOut<bool>> CancelPromoOnProposalAsync(string proposalCode, int contractStatusId);
        Task<ResponseDTOOut<ERPGetDocumentCompilingInfosDTOOut>> GetIndirectNetworkInfosForDocumentPrintAsync(Guid proposalId);
        Task<ResponseDTOOut<Dictionary<string, string>>> GetIndirectNetworkContractDocumentBase64String(Guid contractId, MyGateEnums.ContractDocumentTypeEnum contractDocumentType);
        Task<ResponseDTOOut<bool>> SaveContractModificationAsync(ModifyContractRowDTO model, int userId);
        /// <summary>
        /// offerPrefix and promoCode default to empty strings, not null.
        /// </summary>
        Task<ResponseDTOOut<string>> GetModelOfferDescriptionAsync(MyGateEnums.IndirectNetworkApplicationTypeEnum applicationType, ERPEnums.ServiceTypeEnum serviceType, string offerPrefix = "", string promoCode = "");
        Task<ResponseDTOOut<string>> GetContractCampaignCodeAsync(Guid contractId);
        /// <summary>
        /// onlyAccepted has no default, so every caller must choose it explicitly.
        /// </summary>
        Task<ResponseDTOOut<bool>> ValidateFeaAbilitationAsync(string taxCode, MyGateEnums.FeaSubscriptionTypeEnum feaSubscriptionType, bool onlyAccepted);
        Task<ResponseDTOOut<ContractDataDTO>> GetContractDataAsync(Guid contractId);
        Task<ResponseDTOOut<ContractPdrDataDTO>> GetPdrDataAsync(string pdrCode);
        Task<ResponseDTOOut<ContractCustomerDataDTO>> GetCustomerFromContractAsync(Guid contractId);
        Task<ResponseDTOOut<bool>> UpdateContractCustomerCodeAsync(Guid contractId, string customerCode);
        Task<ResponseDTOOut<ERPPODDTOOut>> GetPodDatasAsync(string podCode);
        Task<ResponseDTOOut<ContractPaymentDataDTO>> ContractPaymentDataDTO(Guid contractId);
        Task<ResponseDTOOut<bool>> ModifyContractActivationDateAsync(Guid contractId, DateTime activationDate, int userId);
        /// <summary>
        /// Returns the same ERPPODDTOOut type as GetPodDatasAsync, and its parameter is also named
        /// podCode.
        /// </summary>
        Task<ResponseDTOOut<ERPPODDTOOut>> GetPdrDatasAsync(string podCode);
        /// <summary>
        /// activationDate is nullable, so a null date can be passed alongside the REMI and ISTAT
        /// codes.
        /// </summary>
        Task<ResponseDTOOut<bool>> VerifyRemiObsolescenceAsync(string remiCode, DateTime? activationDate, string istat);
        Task<ResponseDTOOut<NewContractTermsDTOOut>> GetContractDataToSaveAsync(Guid contractId);
        Task<ResponseDTOOut<bool>> InsertContractCodeAndChangeStatusAsync(Guid contractId, string contractCode, int contractStatus, int userId);
        Task<ResponseDTOOut<Sw1ContractDataDTO>> GetIndirectNetworkContractSw1DataAsync(Guid contractId);
        Task<ResponseDTOOut<bool>> UpdateIndirectNetworkContractServiceRequestNumberAsync(Guid contractId, string serviceRequestNumber, DateTime acceptationDate, int contractStatus, int userId);
        /// <summary>
        /// userId is a string here, whereas most methods in this interface take an int userId.
        /// </summary>
        Task<ResponseDTOOut<D01ContractDataDTO>> GetIndirectNetworkContractD01DataAsync(Guid contractId, string officeCode, string userId);
        Task<ResponseDTOOut<ME115DTOIn>> GetWelcomeLetterDataAsync(Guid contractId);
        Task<ResponseDTOOut<MicrodataContractDataDTO>> GetMicrodataCsvDataAsync(Guid contractId);
        Task<ResponseDTOOut<bool>> UpdateDematerializationDateAsync(Guid contractId, DateTime dematerializationDate, int userId);
        Task<ResponseDTOOut<List<CustomerChangeLogDTOIn>>> GetPrivacyDataAsync(Guid contractId);
        Task<ResponseDTOOut<ContractModelDataDTO>> GetIndirectNetworkContractDataAsync(Guid contractId);
        Task<ResponseDTOOut<ERPCustomerDTOOut>> GetIndirectNetworkCustomerDataAsync(Guid contractId);
        Task<ResponseDTOOut<bool>> SaveIndirectNetworkContractCustomerAsync(Guid contractId, ERPCustomerDTOOut customerData, int userId);
        Task<ResponseDTOOut<SupposedStartingDateDTOOut>> GetIndirectNetworkSupposedStartingDateDataAsync(Guid contractId);
        Task<ResponseDTOOut<bool>> SaveIndirectNetworkContractSupposedStartingDateAsync(Guid contractId, SupposedStartingDateDTOOut supposedStartingDateData, int userId);
        Task<ResponseDTOOut<ERPPODDTOOut>> GetIndirectNetworkPodDataAsync(Guid contractId);
        Task<ResponseDTOOut<bool>> SaveIndirectNetworkContractPodAsync(Guid contractId, ERPPODDTOOut podData, int userId);
        Task<ResponseDTOOut<NewContractTermsDTOOut>> GetIndirectNetworkNewContractTermsDataAsync(Guid contractId);
        Task<ResponseDTOOut<bool>> SaveIndirectNetworkContractNewContractTermsAsync(Guid contractId, NewContractTermsDTOOut newContractTermsData, int userId);
        Task<ResponseDTOOut<DocumentPrintDTO>> GetIndirectNetworkPrivacyDataAsync(Guid contractId);
        Task<ResponseDTOOut<Dictionary<string, string>>> GetIndirectNetworkPrivacyAdditionalDataAsync(Guid contractId);
        Task<ResponseDTOOut<bool>> SaveIndirectNetworkContractPrivacyAsync(Guid contractId, DocumentPrintDTO documentPrint, int userId);
        Task<ResponseDTOOut<LastBillingDataDTO>> GetIndirectNetworkLastBillingDataAsync(Guid contractId);
        Task<ResponseDTOOut<bool>> SaveIndirectNetworkContractLastBillingDataAsync(Guid contractId, LastBillingDataDTO lastBillingData, int userId);
        Task<ResponseDTOOut<ContractHolderDataDTO>> GetIndirectNetworkContractHolderDataAsync(Guid contractId);
        Task<ResponseDTOOut<bool>> SaveIndirectNetworkContractContractHolderAsync(Guid contractId, ContractHolderDataDTO contractHolderData, int userId);
        Task<ResponseDTOOut<bool>> ReadProductContractSellAsync(string productCode);
        Task<ResponseDTOOut<FreeProductDTOOut>> ReadFreeProductsAsync(FreeProductDTOIn data);
        Task<ResponseDTOOut<bool>> DeleteFreeProductRowAsync(int id);
        Task<ResponseDTOOut<bool>> InsertCallHistoryRequestsAsync(CallCenterFileUploadDTO callCenterFileUploadDTO, string serviceRequestCode, DateTime? archiveDate, int loggedUserId);
        Task<ResponseDTOOut<List<ProductInstallmentDataDTOOut>>> GetProductInstallmentsListAsync(string productCode);
        Task<ResponseDTOOut<ProductInstallmentDataDTOOut>> GetProductInstallmentByIdAsync(int id);
        Task<ResponseDTOOut<List<CallHistoryContractDTOOut>>> GetRequestsByRequestCodeAndTypeCallAsync(int typeCall, string requestNumber);
        Task<ResponseDTOOut<string>> GetOfficeDescriptionAsync(string code);
        Task<ResponseDTOOut<List<ERPProductDTOOut>>> GetFreebiesListAsync();
        /// <summary>
        /// userId is a string here, unlike the int userId used by most other write methods.
        /// </summary>
        Task<ResponseDTOOut<bool>> InsertFreebiesAsync(DateTime date, string storeCode, string userId, string contractCode, string note, List<ProductToInsert> freebies);
        Task<ResponseDTOOut<bool>> CheckFeaContractEmailSentAsync(string customerAccountCode);
        Task<ResponseDTOOut<bool>> UpdateFeaContractEmailSentAsync(string customerAccountCode);
        Task<ResponseDTOOut<FeaDocumentDTO>> GetFeaDocumentAsync(string serviceRequestCode, MyGateEnums.ContractDocumentTypeEnum documentType);
        Task<ResponseDTOOut<bool>> UpdateFeaSubscriptionStatusAsync(FeaSubscriptionDTO feaSubscription);
        /// <summary>
        /// serviceRequestCode is an int here but a string in GetFeaDocumentAsync, so the two cannot
        /// share one variable without a conversion.
        /// </summary>
        Task<ResponseDTOOut<FeaSubscriptionDTO>> GetFeaSubscriptionAsync(int serviceRequestCode);
        Task<ResponseDTOOut<BoilerCompanyDTO>> GetBoilerCompanyAsync(int boilerCompanyId);
        Task<ResponseDTOOut<ContractualChangesArchiveDTOOut>> GetLatestContractualChangesArchiveByContractCodeAsync(string contractCode);
        /// <summary>
        /// documentType is a plain int here, while UploadRequestDocumentAsync takes the
        /// ContractDocumentType enum.
        /// </summary>
        Task<ResponseDTOOut<bool>> UploadContractChangeDocumentAsync(int documentType, int idContractChangeArchive, string fileName, byte[] fileBytes);
        /// <summary>
        /// The response value is Guid?, so a successful call can still carry no id. Check HasValue
        /// before use.
        /// </summary>
        Task<ResponseDTOOut<Guid?>> GetContractIdByContractCode(string contractCode);
        #endregion

        /// <summary>
        /// validFrom and validTo are separate values. The signature does not order them, so callers
        /// keep validFrom on or before validTo.
        /// </summary>
        Task<ResponseDTOOut<int>> SetCouponCode(string promo, DateTime validFrom, DateTime validTo);

        #region Import Offers
        /// <summary>
        /// Update and insert are separate calls. A caller decides between UpdateOfferAsync and
        /// InsertOfferAsync after this check.
        /// </summary>
        Task<ResponseDTOOut<bool>> IsOfferAlreadyPresentAsync(string offerCode);
        Task<ResponseDTOOut<bool>> UpdateOfferAsync(OfferToWriteInMyGateDTO model);
        Task<ResponseDTOOut<bool>> InsertOfferAsync(OfferToWriteInMyGateDTO model);
        #endregion

        #region REVOCA_RID
        Task<ResponseDTOOut<RidRevocationDTOOut>> GetRidRevocationAsync(RidRevocationDTOIn filters);
        Task<ResponseDTOOut<bool>> DeleteRidRevocationAsync(int id);
        /// <summary>
        /// Works on one row by id. UpdateRidRevocationHeaderAsync works on the header.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateRidRevocationRowAsync(int id);
        Task<ResponseDTOOut<RidRevocationDetailListDTO>> GetRidRevocationDetailAsync(RidRevocationDetailDTOIn filters, int rowId);
        Task<ResponseDTOOut<SepaCodeDto>> CreateSepaCodeAsync(SepaCodeDto sepaCodeDto);
        Task<ResponseDTOOut<SepaCodeDto>> UpdateSepaCodeAsync(string codice, SepaCodeDto sepaCodeDto);
        Task<ResponseDTOOut<bool>> DeleteSepaCodeAsync(string codice);

        #endregion

        #region SPOSTA_CRM_DOCUMENTO
        Task<ResponseDTOOut<bool>> RenameCRMAttachmentAsync(string customerCode, string oldFileName, string newFileName, string crmAttachmentsDownloadUrl);
        Task<ResponseDTOOut<bool>> RenameCRMDocumentAsync(string oldFileName, string newRequestNr, string oldRequestNr, string newFileName);
        Task<ResponseDTOOut<DocumentCRMDTO>> GetCRMDocumentAsync(string reqNumber, string fileName);
        #endregion

        #region Missing Contracts
        Task<ResponseDTOOut<MissingContractsTableDTOOut>> SearchMissingPaperContractsAsync(MissingContractsTableDTOIn filters, string searchString);
        Task<ResponseDTOOut<bool>> InsertMissingPaperContracts(List<MissingContractDTO> items);
        /// <summary>
        /// Deletion takes loginUtente, while InsertMissingPaperContracts takes no user argument.
        /// </summary>
        Task<ResponseDTOOut<bool>> DeleteMissingPaperContracts(List<MissingContractDTO> items, string loginUtente);
        #endregion

        #region Remi address distributor
        /// <summary>
        /// Get a map of all REMI code with distributor code
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetAllRemiDistributorsAsync();
        #endregion Remi address distributor

        #region Contract Web Params History

        Task<ResponseDTOOut<TableResponseDTOOut<StoricoParametriContrattiWeb>>> GetStoricoParametriContrattiWeb(ContractWebParamTrackerDTOIn filter);
        Task<ResponseDTOOut<bool>> SetStoricoParametriContrattiWeb(StoricoParametriContrattiWeb param);
        Task<ResponseDTOOut<bool>> DeleteStoricoParametriContrattiWeb(StoricoParametriContrattiWeb param);
        #endregion Contract Web Params History
        /// <summary>
        /// This is the only member here that returns its response directly instead of a Task. The
        /// call finishes on the caller's thread before it returns, so switching it to async changes
        /// every call site.
        /// </summary>
        ResponseDTOOut<string> GetSysUtente(int idUtente);

        #region CREDIT COLLECTION COMMUNICATIONS HISTORY
        // DASHBOARD / STORICO
        Task<ResponseDTOOut<PagedResult<CreditCollectionCommunicationHistoryDto>>> GetCreditCollectionCommunicationsHistoryAsync(
            int idModello,
            string tipoInvio,
            string invioAbilitato,
            DateTime? daData,
            DateTime? aData,
            int startRecord,
            int maxRecords);
        Task<ResponseDTOOut<IEnumerable<KeyValuePair<string, int>>>> GetEnabledOptionsAsync();
        Task<ResponseDTOOut<IEnumerable<KeyValuePair<string, int>>>> GetSendTypesAsync();
        Task<ResponseDTOOut<IEnumerable<KeyValuePair<string, string>>>> GetTipiModelloInvioAsync();
        Task<ResponseDTOOut<IEnumerable<CreditCollectionTemplateFilterDto>>> GetTemplateListForFilterAsync();
        Task<ResponseDTOOut<IEnumerable<CreditCollectionSentItemReportDto>>> GenerateSentItemsReportAsync(int communicationId);
        #endregion

        #region CREDIT COLLECTION COMMUNICATIONS DETAIL
        // DETTAGLIO COMMUNICAZIONE
        Task<ResponseDTOOut<bool>> DeleteCommunicationAsync(int communicationId);
        Task<ResponseDTOOut<bool>> SetActivationStatusAsync(int communicationId, bool isEnabled);
        #endregion

        #region CREDIT COLLECTION COMMUNICATIONS TEMPLATES
        //DASHBOARD
        Task<ResponseDTOOut<bool>> DuplicateTemplateAsync(int templateId, int userId);
        Task<ResponseDTOOut<bool>> DeleteTemplateAsync(int templateId);

        //DASHBOARD GRIGLIA
        Task<ResponseDTOOut<PagedResult<CreditCollectionTemplateHistoryDto>>> GetTemplatesHistoryAsync(TemplatesHistoryFilter filter, int startRecord, int maxRecords);

        //DETTAGLIO
        Task<ResponseDTOOut<bool>> UpdateTemplateAsync(TemplateDetailsDto template, int userId);
        /// <summary>
        /// Returns an int, while UpdateTemplateAsync returns a bool. Only creation hands back a
        /// number.
        /// </summary>
        Task<ResponseDTOOut<int>> CreateTemplateAsync(TemplateDetailsDto template, int userId);
        Task<ResponseDTOOut<TemplateDetailsDto>> GetTemplateDetailsAsync(int templateId);
        Task<ResponseDTOOut<List<SelectItemDto<string>>>> GetModelSendTypesAsync();


        //MODALE CLONA TEMPLATE
        Task<ResponseDTOOut<TemplateForImportDto>> GetTemplateForImportAsync(int templateId);
        #endregion

        #region CREDIT COLLECTION COMMUNICATIONS MANAGEMENT
        // DASHBOARD
        Task<ResponseDTOOut<int>> SaveNewCommunicationAsync(NewCommunicationToSaveDto communicationToSave);

        // GRIGLIA
        Task<ResponseDTOOut<PagedResult<CommunicationItemGroupDto>>> GetCommunicationItemsForGridAsync(int communicationId, int startRecord, int maxRecords);


        // RIGHE ESPANSE SINGOLE RIGHE
        Task<ResponseDTOOut<IEnumerable<CommunicationItemDetailDto>>> GetCommunicationItemDetailsAsync(int communicationId, string customerCode, string contractCode);
        Task<ResponseDTOOut<bool>> UpdateSendMessageFlagAsync(int detailId, bool send, int userId);

        // GENERAZIONE FILE COMPLETATA
        Task<ResponseDTOOut<CommunicationForSendDto>> GetCommunicationForSendingAsync(int communicationId);
        /// <summary>
        /// All four campaign ids are nullable, so a communication can be marked complete with any
        /// of them absent.
        /// </summary>
        Task<ResponseDTOOut<bool>> MarkCommunicationAsCompleteAsync(int communicationId, int? smsCampaignId, int? emailCampaignId, int? groupedSmsCampaignId, int? groupedEmailCampaignId);
        /// <summary>
        /// Takes the same arguments as UpdateCreditCollectionRigheStatoAsync but returns a
        /// ResponseDTOOut&lt;bool&gt;. Pick this one when the caller needs to check the outcome.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateMessageStatusesAsync(List<int> righeIds, MubiStatoInvioMessaggioServizio status);
        /// <summary>
        /// This is the ResponseDTOOut-wrapped counterpart of IsDocumentoSollecitato, which returns
        /// a bare bool. Callers pick the envelope they need.
        /// </summary>
        Task<ResponseDTOOut<bool>> IsDocumentoSollecitatoAsync(string numeroDocumentoContabile);
        /// <summary>
        /// This is the ResponseDTOOut-wrapped counterpart of IsDocumentoSollecitatoSuTipoModello.
        /// </summary>
        Task<ResponseDTOOut<bool>> IsDocumentoSollecitatoSuTipoModelloAsync(string numeroDocumentoContabile, string tipoModelloInvio);

        Task<ResponseDTOOut<bool>> UpdateCommunicationItemLinksAsync(int itemId, string destinationLink, string encryptedKey);
        /// <summary>
        /// status is a plain int here, while UpdateMessageStatusesAsync takes
        /// MubiStatoInvioMessaggioServizio for row states.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateCommunicationItemStatusAsync(int itemId, int status, DateTime statusDate);
        Task<ResponseDTOOut<bool>> UpdateCommunicationCompletedAsync(int communicationId, DateTime completedDate);

        // COMUNICAZIONI PROGRAMMATE
        Task<ScheduleEntityDto?> GetScheduleByIdAsync(int scheduleId);
        /// <summary>
        /// Returns a bare int with no ResponseDTOOut envelope, so failure shows only as a faulted
        /// task.
        /// </summary>
        Task<int> SaveScheduleConfigurationAsync(ScheduleConfigurationDto schedule, int userId);
        /// <summary>
        /// Returns a bare bool with no ResponseDTOOut envelope.
        /// </summary>
        Task<bool> DeleteScheduleAsync(int scheduleId);
        #endregion

        #region PAYMENT SUMMARY
        /// <summary>
        /// The result type is nullable, so callers must handle a null header.
        /// </summary>
        Task<CommunicationHeaderDto?> GetCommunicationHeaderAsync(int communicationId);
        Task<ResponseDTOOut<IEnumerable<CommunicationItemDetailDto>>> GetAllCommunicationItemsAsync(int communicationId);
        /// <summary>
        /// Returns the statistics DTO directly, without a ResponseDTOOut envelope.
        /// </summary>
        Task<PaymentStatisticsDto> GetPaymentStatisticsAsync(int communicationId);

        #endregion

        #region SCHEDULER
        /// <summary>
        /// Salva una comunicazione completa (testata + righe) con stato pending per sendingStatus
        /// </summary>
        /// <param name="testata">Testata della comunicazione</param>
        /// <param name="righe">Righe della comunicazione</param>
        /// <returns>ID della testata inserita</returns>
        Task<int> SaveCreditCollectionCommunicationAsync(CreditCollectionTestataDTO testata, List<CreditCollectionRigheDTO> righe);

        /// <summary>
        /// Verifica se un documento è stato sollecitato
        /// </summary>
        /// <param name="numeroMovimentoContabile">Numero del movimento contabile</param>
        /// <returns>True se già sollecitato</returns>
        Task<bool> IsDocumentoSollecitato(string numeroMovimentoContabile);

        /// <summary>
        /// Verifica se un documento è stato sollecitato per un tipo modello specifico
        /// </summary>
        /// <param name="numeroMovimentoContabile">Numero del movimento contabile</param>
        /// <param name="tipoModelloInvio">Codice del tipo modello</param>
        /// <returns>True se già processato per quel tipo</returns>
        Task<bool> IsDocumentoSollecitatoSuTipoModello(string numeroMovimentoContabile, string tipoModelloInvio);

        Task<ResponseDTOOut<IEnumerable<CommunicationItemDetailDto>>> GetCommunicationItemsAsync(int testataId);
        Task<ResponseDTOOut<CreditCollectionTestataForSendingDto>> GetCreditCollectionTestataByIdAsync(int id);
        Task<ResponseDTOOut<CreditCollectionModelloForSendingDto>> GetCreditCollectionModelloByIdAsync(int id);
        Task<ResponseDTOOut<IEnumerable<CreditCollectionRigaForSendingDto>>> GetCreditCollectionRigheForSendingAsync(int idTestata);
        Task<ResponseDTOOut<IEnumerable<CreditCollectionRigaForSendingDto>>> GetCreditCollectionRigheByIdsAsync(List<int> righeIds);
        /// <summary>
        /// Returns a bare Task, while UpdateMessageStatusesAsync takes the same two arguments and
        /// reports its outcome through ResponseDTOOut&lt;bool&gt;.
        /// </summary>
        Task UpdateCreditCollectionRigheStatoAsync(List<int> righeIds, MubiStatoInvioMessaggioServizio stato);
        Task<ResponseDTOOut<int>> GetCreditCollectionRigheToSendCountAsync(int testataId);
        /// <summary>
        /// Returns a bare Task with no result. Failure shows only as a faulted task.
        /// </summary>
        Task CompleteCreditCollectionSendingAsync(int testataId);
        #endregion

        #region Revoca Rid
        Task<ResponseDTOOut<int>> InsertRidRevocationAsync(RidRevocationDTOOut ridRevocationDto);
        /// <summary>
        /// Takes one row per call, while InsertRidRevocationAsync inserts the header and returns an
        /// int.
        /// </summary>
        Task<ResponseDTOOut<bool>> InsertRidRevocationRowAsync(RidRevocationRowDTO ridRevocationRow);
        #endregion

        #region CONTRACTUAL CHANGES ARCHIVE
        /// <summary>
        /// Returns TableResponseDTOOut directly, without the ResponseDTOOut envelope.
        /// </summary>
        Task<TableResponseDTOOut<ContractualChangesArchiveDTOOut>> GetContractualChangesArchiveAsync(ContractualChangesArchiveDTOIn filters);
        #endregion

        #region REMI CABIN CONSULTATION
        Task<ResponseDTOOut<List<ERPCabinGroupedDTO>>> REMICabinsGetGroupedAsync(ERPCabinConsultationFilterDTOIn filter);
        #endregion

        #region CONTRACTUAL CHANGE APPROVAL
        //NUOVI
        Task<ResponseDTOOut<ContractualChangesApprovalTableDTOOut>> GetContractualChangeApprovalTableDataListAsync(ContractualChangesApprovalTableDTOIn filters);
        Task<ResponseDTOOut<List<ContractualChangesApprovalAgentDescriptionDTOOut>>> GetIndirectNetworkAgentsAsync(string searchTerm);
        Task<ResponseDTOOut<byte[]>> GetContractualChangeApprovalSignedDocumentAsync(int documentId);
        /// <summary>
        /// The four call paths are consecutive strings, and so are the Microdata ip, username and
        /// password that follow them. Each caller must supply the connection values, and a swap
        /// between same-typed arguments compiles without warning.
        /// </summary>
        Task<ResponseDTOOut<bool>> ContractualChangeApprovalCallRegistrationTraceSendingToMicrodataAndFileManagementAsync(int contractualChangeRequestId, string firstCallPath, string secondCallPath, string firstCallMicrodataPath, string secondCallMicrodataPath, string microdataIp, string microdataUsername, string microdataPassword, int contractualVariationTypeCode);
        Task<ResponseDTOOut<ContractualChangeApprovalContractDataPreparationDTOOut>> ContractualChangeApprovalContractDataPreparationForVariationApprovalAsync( ContractualChangesApprovalVariationHistoryDTOIn contractualVariation,  ContractualChangesApprovalContractDataPreparationForVariationApprovalDTOOut contract, int userId);
        Task<ResponseDTOOut<bool>> UploadContractualChangeApprovalDocumentAsync(int contractualChangeRequestId, string fileName, byte[] fileContent);
        Task<ResponseDTOOut<bool>> ApproveContractualChangeApprovalVariationAsync(ContractualChangesApprovalVariationHistoryDTOIn contractualVariationFinalData, int userId);
        Task<ResponseDTOOut<bool>> RejectContractualChangeApprovalVariationAsync(int contractualChangeRequestId, int userId, string firstCallPath, string secondCallPath);
        Task<ResponseDTOOut<List<ContractualChangesApprovalCallRegistrationTraceDTOOut>>> GetContractualChangeApprovalCallRegistrationDataListAsync(int contractualChangeRequestId, int callType, bool isEmailExport, ERPCustomerDTOOut customer, ERPPODDTOOut pod, ERPAddress delivery);
        Task<ResponseDTOOut<byte[]>> GetContractualChangeApprovalCallRegistrationFileAsync(int contractualChangeRequestId, int callType, string folderPath);
        Task<ResponseDTOOut<ContractualChangesApprovalCallRegistrationFileDTOOut>> GetContractualChangeApprovalCallRegistrationFileDataAsync(int contractualChangeRequestId, int callType, string folderPath);
        Task<ResponseDTOOut<ContractualChangesApprovalVariationHistoryDTOIn>> GetContractualChangeApprovalDataByRequestIdAsync(int contractualChangeRequestId);
        #endregion

        #region REVOCA RID
        /// <summary>
        /// Works on the header by id. UpdateRidRevocationRowAsync works on a single row by id.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateRidRevocationHeaderAsync(int id);
        #endregion

        #region No indirect sales
        Task<ResponseDTOOut<List<Select2DTO>>> GetIndirectNetworkSalesAgentsAsync();
        #endregion

        #region Remove CRM Attachment
        Task<ResponseDTOOut<bool>> RemoveRegisteredReminderCrmAttachmentAsync(int registeredPostId);
        #endregion

        #region REMI ADDRESS DISTRIBUTOR
        Task<ResponseDTOOut<List<Select2DTO>>> GetSalesAgentsByCodesAsync(List<string> agentCodes);
        Task<ResponseDTOOut<RemiAddressDistributorInOut>> GetRemiAddressDistributor(string distributorCode);
        Task<ResponseDTOOut<RemiAddressDistributorTableDTOOut>> GetRemiAddressDistributors(RemiAddressDistributorFilter model);
        /// <summary>
        /// The upsert takes a sequence of rows, while DeleteRemiAddressDistributors takes a single
        /// row.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpsertRemiAddressDistributors(IEnumerable<RemiAddressDistributorInOut> row);
        Task<ResponseDTOOut<bool>> DeleteRemiAddressDistributors(RemiAddressDistributorInOut row);
        #endregion

        #region clean PDR with no CIP
        Task<ResponseDTOOut<bool>> DeletePDRFile(int idFile);
        /// <summary>
        /// Unlike InsertPodFile, this also takes distributorVar and distributorName, and it returns
        /// a bare bool while DeletePDRFile returns a ResponseDTOOut.
        /// </summary>
        Task<bool> InsertPDRFile(List<string> linee, string fileName, int idUser, string distributorVar, string distributorName);
        #endregion

        #region REMI CABINS
        /// <summary>
        /// Add new cabin to REMI Cabins..
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> REMICabinAddNewAsync(REMICabinDTOOut model, int userId);

        /// <summary>
        /// Update existing cabin..
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> REMICabinUpdateAsync(REMICabinDTOOut model, int userId);

        Task<ResponseDTOOut<bool>> DeleteREMICabinByREMICabinIdAsync(int remiCabinId);
        /// <summary>
        /// Deletes by REMI code, whereas DeleteREMICabinByREMICabinIdAsync deletes by numeric id.
        /// </summary>
        Task<ResponseDTOOut<bool>> DeleteREMICabinByREMICodeAsync(string remiCode);

        /// <summary>
        /// Controlla se esiste un antichurn/mubi per il nr. di contratto selezionato
        /// </summary>
        /// <param name="contractCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> HasAntichurnAsync(string contractCode);

        /// <summary>
        /// Batch check: quali contratti hanno mubi:antichurn_* nel SessionData?
        /// Ritorna un dizionario ContractCode → true/false
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, bool>>> HasAntichurnMapAsync(List<string> contractCodes);
        #endregion

        #region REMI REQUESTS

        Task<ResponseDTOOut<REMIRequestsEnrichedTableDTOOut>> GetREMIRequestsAsync(GasRequestHistoryFilterDTOIn filter);
        Task<ResponseDTOOut<REMICabinRequestDetailDTO>> GetREMICabinRequestDetailAsync(int requestId);
        /// <summary>
        /// userId defaults to null here, not to the 53 that the sibling REMI methods use. An
        /// omitted user reaches the implementation as null.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateREMICabinRequestLastOperationAsync(int requestId, int lastOperation, int? userId = null);
        Task<ResponseDTOOut<byte[]>> GetRemiExcelTrackingFileAsync(int requestId);
        /// <summary>
        /// parsedRows uses a named tuple whose first four fields are strings. A tuple literal binds
        /// its values by position, so reordering the field list would shift values into the wrong
        /// fields in callers without any compile error.
        /// </summary>
        Task<ResponseDTOOut<bool>> EnsureRemiCabinFromCabinRequestExistsAsync(REMICabinRequestDetailDTO request, string distributorName, List<(string RemiCodeNorm, string Address, string Cap, string City, bool NeedGas)> parsedRows, string codiceAccisa, int userId = 53);
        /// <summary>
        /// Aggiorna in modo bulk i cabinet REMI di tipo "Cittadina",
        /// impostando DataOraCittaAperta = now e CittaAperta = 1
        /// per il comune (City) e provincia (Province) richiesti.
        /// </summary>
        Task<ResponseDTOOut<bool>> BulkUpdateRemiCityCabinAsCityOpenAsync(string remiCode, string city, string province, int userId = 53);

        /// <summary>
        /// Gateway method per l'aggiornamento dello stato della richiesta REMI.
        /// Richiede che la richiesta sia stata stampata (LastOperation=2) per procedere.
        /// Gestisce la validazione dello stato attorno all'UPDATE.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateRemiRequestStatusAsync(int requestId, int requestStatus, int userId = 53);

        /// <summary>
        /// Finalizza l'elaborazione della richiesta complessiva REMI caricando il PDF
        /// generato in allegato e cambiando lo stato della richiesta.
        /// </summary>
        Task<ResponseDTOOut<bool>> CompleteRemiTrackingForPdfAsync(int requestId, byte[] pdfBytes);

        /// <summary>
        /// Finalizza l'elaborazione della richiesta complessiva REMI caricando l'Excel
        /// generato in allegato e cambiando lo stato della richiesta.
        /// </summary>
        Task<ResponseDTOOut<bool>> CompleteRemiTrackingForExcelAsync(int requestId, byte[] excelBytes, MyGateEnums.CityRemiRequestStatusEnum status);

        /// <summary>
        /// Rifiuta una richiesta REMI impostando LastOperation=5 (Respinta) e il
        /// motivo del respingimento sul record di TrackingRequest.
        /// Effettua controlli sullo stato attuale e sull'esistenza della richiesta.
        /// </summary>
        Task<ResponseDTOOut<REMICabinRequestRejectionDTOOut>> RejectRemiRequestAsync(int requestId, int userId = 53);

        /// <summary>
        /// Aggiorna il distributore associato a una richiesta REMI
        /// aggiornando RemiDistributorAssigned nel TrackingRequest.
        /// </summary>
        Task<ResponseDTOOut<REMIDistributorUpdateResultDTO>> UpdateRemiRequestDistributorAsync(int requestId, string distributorCode, int userId = 53);

        /// <summary>
        /// Recupera il file PDF generato per una specifica richiesta REMI.
        /// </summary>
        Task<ResponseDTOOut<byte[]>> GetRemiPDFFileAsync(int requestId);
        #endregion

        Task<ResponseDTOOut<string>> GetShipperCodeForRemiCodeAsync(string remiCode, string city, string province);
        /// <summary>
        /// Omitting userId passes 53.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateCabinCityOpenedFlagAsync(string remiCode, string city, string province, int userId = 53);
        /// <summary>
        /// Omitting userId passes 53.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateCityOpeningRequestAsApprovedAsync(int requestId, int userId = 53);
    }
}
