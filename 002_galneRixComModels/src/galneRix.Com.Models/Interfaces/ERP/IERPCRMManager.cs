/*
 * Declares the asynchronous operations an implementing manager must provide for services, boiler
 * relax services, customers, contacts, cases, factory invoices, advertiser payments and related
 * records, taking request DTOs and returning result DTOs. There are two return styles: some
 * members yield a bare DTO, list or bool, while others wrap the result in ResponseDTOOut<T>.
 * Several members take crmBaseUrl or tenantId on each call, so the caller supplies these values.
 * The interface fixes no call order between its members.
 */
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.Com;
using System.Collections.Generic;
using System.Threading.Tasks;
using static galneRix.Com.Models.DTO.ERP.VasServicesSalesDTO;
using galneRix.Com.Models.DTO.ERP.CrmCurit1AIntegrationDTO;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPCRMManager
    {
        /// <summary>
        /// Returns a plain Task, so callers get no result value and learn of a failure only through
        /// the exception raised when the task is awaited.
        /// </summary>
        Task SendDeactivationReasonToCrmAsync(string contractId, string reason);
        Task<List<ERPSearchServiceDTOOut>> GetServices(ERPSearchServiceDTOIn searchParams);
        Task<List<ERPSearchProductPlusServiceDTOOut>> GetPlusProductsServices();
        Task<bool> UpdatePlusProductService(ERPSearchProductPlusServiceDTOOut updateParams);
        Task<ServicesManagementSiteInspectionDataDTO> CreateSiteInspection(ServicesManagementSiteInspectionDataDTO siteInspectionData);
        Task<bool> Update(ServicesManagementUpdateStateDataDTO updateStateData);
        Task<bool> Email(ERPCRMEmailDTOOut emailModel);
        Task<bool> Sms(ERPCRMSmsDTOOut smsModel);
        /// <summary>
        /// DTO.ReservedArea resolves through the enclosing galneRix.Com.Models namespace, which is
        /// why no using directive for it is needed.
        /// </summary>
        Task SavePaymentDataAsync(DTO.ReservedArea.PaymentTemporaryDataDTOIn paymentData);
        Task<List<ERPCRMSearchRelaxServiceDTOOut>> GetBoilerRelaxServicesAsync(ERPCRMSearchRelaxServiceDTOIn searchParameters);
        Task<bool> BoilerRelaxServicesUpdateAsync(ERPCRMRelaxServiceUpdateDTOIn updateModel);
        Task<List<ERPCRMSearchInstalledServiceDTOOut>> GetInstalledServicesAsync(ERPCRMSearchInstalledServiceDTOIn searchParameters);
        Task<ERPCRMRelaxServiceCreateDTOOut> BoilerRelaxServiceCreateAsync(ERPCRMRelaxServiceCreateDTOIn model);
        Task<bool> BoilerRelaxServicesReferenceAsync(ERPCRMRelaxServiceReferenceDTOIn model);
        Task<ERPCRMCustomerDTOOut> GetCustomerInfoAsync(ERPCRMCustomerDTOIn searchParams);
        Task<ERPCRMCustomerDTOOut> UpdateCustomerAsync(ERPCRMUpdateCustomerDTO updateCustomerData);
        Task<ResponseDTOOut<CrmContactTableDTOOut>> GetContactsAsync(CrmContactTableDTOIn filters);
        /// <summary>
        /// The caller passes the base address and tenant on each call, so one implementing instance
        /// can be used with different values.
        /// </summary>
        Task<ResponseDTOOut<BoilerMaintenanceTableDTOOut>> GetBoilerMaintenanceContractListAsync(BoilerMaintenanceTableDTOIn filters, string crmBaseUrl, short tenantId);
        Task<ResponseDTOOut<bool>> InsertCrmDocumentBoilerAsync(DTO.MyGate.ServiceRequestDraft.Steps.ContractSearchDTO customerContractModel, string subjectType, string crmBaseUrl);
        Task<ResponseDTOOut<bool>> CrmServiceSimpleCreateAsync(BoilerMaintenanceBasicDataDTOOut boilerData, string crmBaseUrl);
        Task<ResponseDTOOut<bool>> SaveContactAsync(CrmContactDTOOut contactData);
        Task<ResponseDTOOut<bool>> CreateClosedCustomerCaseAsync(CRMRequestCaseDTO requestCase);
        /// <summary>
        /// Unlike CreateClosedCustomerCaseAsync, which yields only a bool, this returns a string
        /// inside the response wrapper.
        /// </summary>
        Task<ResponseDTOOut<string>> CreateCustomerCaseAsync(CRMRequestCaseDTO requestCase);
        /// <summary>
        /// The default of 360000 is bound at the call site from this declaration. A caller that
        /// goes through the interface and omits the argument passes 360000, even if an
        /// implementation declares a different default.
        /// </summary>
        Task<ResponseDTOOut<List<VasServicesSalesDTOOut>>> GetVasServicesSalesByAgentAsync(VasServicesSalesDTOIn requestCase, int maxSecondsTimeout = 360000);
        Task<ResponseDTOOut<Dictionary<string, string>>> GetAdvertiserNamesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<bool>> CreateReportAsync(NewContractTermsDTOOut newContractTermsModel, ERPCustomerDTOOut customerModel, string requestType, string officeName);
        Task<ResponseDTOOut<CrmCurit1AListResponseDTO>> GetCurit1AListAsync();
        Task<ResponseDTOOut<bool>> CuritUpdate1AStatus(CrmCuritUpdate1AStatusRequest crmCuritIntegrationUpdate1AStatusRequest);
        Task<ResponseDTOOut<List<ERPCRMFactoryInvoiceResultDTO>>> GetFactoryInvoiceListAsync(ERPCRMFactoryInvoiceGetListDTO model);
        Task<ResponseDTOOut<ERPCRMFactoryInvoiceResultDTO>> UpdateFactoryInvoiceAsync(ERPCRMFactoryInvoiceUpdateDTO model);
        Task<ResponseDTOOut<List<ERPCRMSignalerAdvertiserPaymentDTO>>> GetPaymentSignalerAdvertiser();
        Task<ResponseDTOOut<ERPCRMSignalerAdvertiserPaymentDTO>> UpdateAdvertiserAsync(ERPCRMSignalerAdvertiserPaymentUpdateDTO model);
        Task<ResponseDTOOut<string>> CreateTicketForWrongPaymentAsync(string officeCode, string userCode, string description);
    }
}
