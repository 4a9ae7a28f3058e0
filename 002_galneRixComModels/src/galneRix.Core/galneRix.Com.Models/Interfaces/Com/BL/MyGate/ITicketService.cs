/*
 * Declares ticket operations: a filtered table query, a create call, and six lookups that take a
 * search string and return Select2DTO items.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface ITicketService
    {
        /// <summary>
        /// isShowTicketListTrue has no default, so every caller must pass it.
        /// </summary>
        Task<ResponseDTOOut<TableResponseDTOOut<CustomerTicketDTOOut>>> GetTicketsAsync(CustomerTicketFiltersDTOIn filters, bool isShowTicketListTrue);
        /// <summary>
        /// The lookups are synchronous except GetTicketTopicsAsync, which must be awaited.
        /// </summary>
        ResponseDTOOut<IEnumerable<Select2DTO>> GetTicketTypes(string searchedValue);
        Task<ResponseDTOOut<IEnumerable<Select2DTO>>> GetTicketTopicsAsync(string searchedValue);
        ResponseDTOOut<IEnumerable<Select2DTO>> GetSentiments(string searchedValue);
        ResponseDTOOut<IEnumerable<Select2DTO>> GetActions(string searchedValue);
        ResponseDTOOut<IEnumerable<Select2DTO>> GetContactTypes(string searchedValue);
        ResponseDTOOut<IEnumerable<Select2DTO>> GetTicketMonths(string searchedValue);
        Task<ResponseDTOOut<bool>> CreateTicketAync(CustomerTicketDTOIn ticket);
    }
}
