/*
 * Declares asynchronous ticket creation and lookup plus contract and customer queries, every
 * result wrapped in ResponseDTOOut so callers read outcome and value from one object.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPTicketManager
    {
        Task<ResponseDTOOut<string>> CreateTicketAsync(ERPTicketDTOIn ticketRequest);
        /// <summary>
        /// contractId defaults to null, so it may be omitted to query by code alone.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ERPTicketDTOOut>>> GetTicketsByContractIdAsync(string code, string contractId = null);
        Task<ResponseDTOOut<IEnumerable<ERPTicketDTOOut>>> GetTicketsAsync(string customerCode, string contractId = null);
        /// <summary>
        /// The nullable DateTime result lets a response carry no date.
        /// </summary>
        Task<ResponseDTOOut<DateTime?>> GetContractOpenedDateAsync(string contractId);
        Task<ResponseDTOOut<string>> GetContractOwnerNavIdAsync(string contractId);
        Task<ResponseDTOOut<IEnumerable<string>>> GetUserContractTypesAsync(string code);
        Task<ResponseDTOOut<ERPAppNotificationTagsDTOOut>> GetCustomerNotificationDataAsync(string taxCode);
    }
}
