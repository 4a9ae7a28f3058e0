/*
 * Declares asynchronous CRM operations: case and activity creation, contact and service tables,
 * customer reads and updates, and lookups. It also covers follow-up actions such as renaming
 * documents and updating payment-receipt cases.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface ICRMService
    {
        /// <summary>
        /// Returns only a bool, while CreateCustomerCaseAsync below returns a string. Callers that
        /// need a value back from case creation must use the latter.
        /// </summary>
        Task<ResponseDTOOut<bool>> CreateClosedCustomerCaseAsync(CRMRequestCaseDTO requestCase);
        Task<ResponseDTOOut<string>> CreateCustomerCaseAsync(CRMRequestCaseDTO requestCase);
        Task<ResponseDTOOut<List<Select2DTO>>> GetAdvertiserNamesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<CrmContactTableDTOOut>> GetContactsAsync(CrmContactTableDTOIn filters);
        Task<ResponseDTOOut<string>> GetCRMUrlAsync();
        Task<ResponseDTOOut<ERPCRMCustomerDTOOut>> GetCustomerInfoAsync(ERPCRMCustomerDTOIn searchParams);
        Task<ResponseDTOOut<SearchServiceTableDTOOut>> GetServicesAsync(SearchServiceTableDTOIn filters);
        Task<ResponseDTOOut<bool>> SaveContactAsync(CrmContactDTOOut contactData);
        /// <summary>
        /// Returns the same ERPCRMCustomerDTOOut type as GetCustomerInfoAsync, so callers receive a
        /// customer DTO from the update call itself.
        /// </summary>
        Task<ResponseDTOOut<ERPCRMCustomerDTOOut>> UpdateCustomerAsync(ERPCRMUpdateCustomerDTO updateCustomerData);
        Task<ResponseDTOOut<bool>> CreateXmlType1AForCurit(string agentName);
        Task<ResponseDTOOut<string>> CreateTicketForWrongPaymentAsync(string officeCode, string userCode, string description);
        Task<ResponseDTOOut<bool>> PaymentReceiptUpdateCrmCustomerCaseAsync(string ticketNumber);
        Task<ResponseDTOOut<bool>> CreateCrmActivityAsync(CRMActivityDTO requestCase);
        Task<ResponseDTOOut<bool>> RenameCRMDocumentsAsync(string customerCode, int movementNr);
    }
}
