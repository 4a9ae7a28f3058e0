using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface ICustomerService
    {

        Task<ResponseDTOOut<TableResponseDTOOut<CustomerDTOOut>>> SearchCustomersAsync(CustomerFilterDTOIn searchParams, PermissionsFilterDTO permissionsContractsFilter);

        Task<ResponseDTOOut<ERPCustomerDTOOut>> ReadCustomerAsync(ERPCustomerDTOIn filters, int tenantId);

        Task<ResponseDTOOut<List<Select2DTO>>> GetInternationalPrefixAsync(Select2ResultDTO filters);

        Task<ResponseDTOOut<List<Select2DTO>>> GetSexTypesAsync(Select2ResultDTO filters);

        Task<ResponseDTOOut<List<Select2DTO>>> GetIdentityDocumentTypesAsync(Select2ResultDTO filters);

        Task<ResponseDTOOut<List<Select2DTO>>> GetSubjectTypesAsync(Select2ResultDTO filters, bool excludePhysicalPerson = false);

        Task<ResponseDTOOut<string>> GetTaxCodeFromIdAsync(string customerId);

        Task<ResponseDTOOut<SubjectTypeEnum>> GetSubjectTypeFromIdAsync(string customerId);

        Task<ResponseDTOOut<PaymentMethodDomiciliationDTO>> GetDomiciliationDataAsync(PaymentMethodDomiciliationDTOIn filter);

        /// <summary>
        /// Retrieves RS domiciliation information by contract code, including the RS description
        /// </summary>
        /// <param name="contractCode">The contract code to search by</param>
        /// <returns>A ResponseDTOOut containing the domiciliation information or null if not found</returns>
        Task<ResponseDTOOut<PaymentMethodDomiciliationDTO>> GetRsDomiciliationDataAsync(string contractCode);
        Task<ResponseDTOOut<string>> GetCustomerFullName(string customerCode);

        Task<ResponseDTOOut<string>> GetCustomerJsonDataAsync(string componentName, string customerCode);

        Task<ResponseDTOOut<VatTypeEnum>> GetVatTypeAsync(string ouCode, ServiceTypeEnum serviceType, SubjectTypeEnum subjectType, string contractTypeId);

        ResponseDTOOut<InvoiceSendingTypeEnum> GetInvoiceSendingType(string forwardEmail);

        /// <summary>
        /// Get a list of pool customers
        /// </summary>
        /// <param name="filters">Select2 filter configuration</param>
        /// <returns>List of Select2 elements representing customers</returns>
        Task<ResponseDTOOut<List<Select2DTO>>> GetPoolCustomersAsync(Select2ResultDTO filters);

        Task<ResponseDTOOut<bool>> IsCustomerInBlackList(string customerCode, string taxCode = "", string vatCode = "");

        Task<ResponseDTOOut<ERPCustomerNameAndTaxCodeDTO>> GetCustomerNameAndTaxCodeFromCustomerCodeAsync(string customerCode);

        Task<ResponseDTOOut<bool>> HasCustomerAnyActiveContract(string customerCode);

        Task<ResponseDTOOut<List<Select2DTO>>> GetVATTypesEEAsync(Select2ResultDTO filters, ContractTypePowerEnum contractType, SubjectTypeEnum subjectType);

        Task<ResponseDTOOut<string>> ReadConstraintsInstallments(string customerId);

        Task<ResponseDTOOut<bool>> IsCustomerPublicAdministrationAsync(string ouCode);

        Task<ResponseDTOOut<bool>> IsCodePublicAdministrationAsync(string taxCode, string vatCode);

        Task<ResponseDTOOut<string>> GetCrmCustomerAccountLinkAsync(string crmSubjectType);

        /// <summary>
        /// Work the same only with contract code
        /// </summary>
        /// <param name="contractCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<ERPCustomerDTOOut>> GetCustomerInformationsFromContractCodeAsync(string contractCode);

        Task<ResponseDTOOut<ERPCustomerDTOOut>> GetCustomerInformationsFromCustomerCodeAsync(string customerCode);

        Task<ResponseDTOOut<string>> GetCustomerCodeFromTaxCodeAsync(string taxCode);

        Task<ResponseDTOOut<string>> GetCustomerIdFromRequestNumberByTaxCodeAsync(string taxCode);

        Task<ResponseDTOOut<List<ERPCustomerDTOOut>>> ReadCustomersAsync(ERPReadCustomersDTOIn filters);

        Task<ResponseDTOOut<bool>> HasAgileOfferAsync(string customerCode);

        Task<ResponseDTOOut<string>> GetAgileOfferMessageAsync();

        Task<ResponseDTOOut<List<string>>> SearchFilteredCustomerTaxCodeList(PermissionsFilterDTO permissionsContractsFilter);

        Task<ResponseDTOOut<CustomerDocumentCheckDataDTOOut>> GetCustomerDocumentCheckDataAsync(string customerCode);

        Task<ResponseDTOOut<decimal>> GetCustomerResidualAmountAsync(string customerCode);

        Task<ResponseDTOOut<bool>> IsExitFromBlackListSwitchOutAsync(string customerAccountCode);

        /// <summary>
        /// Get subject types from domain 010_ABI_TIPO_SOGGETTO
        /// Filtered for commissions: 01 (Non definito), 02 (Persona Fisica), 03 (Condominio), 04 (Ditta Individuale), 05 (Associazione)
        /// </summary>
        /// <param name="filters">Select2 filter configuration</param>
        /// <returns>List of subject types for commission</returns>
        Task<ResponseDTOOut<List<Select2DTO>>> GetSubjectTypesForCommissionAsync(Select2ResultDTO filters);

        Task<ResponseDTOOut<bool?>> IsCustomerCondoAsync(string customerCode);

        /// <summary>
        /// Get customer code from contract code
        /// </summary>
        /// <param name="contractCode">The contract code to search by</param>
        /// <returns>Customer code</returns>
        Task<ResponseDTOOut<string>> GetCustomerCodeFromContractCodeAsync(string contractCode);
    }
}
