/*
 * Declares two asynchronous operations, both keyed by agent name and tenant id, each returning a
 * wrapped boolean.
 */
using galneRix.Com.Models.DTO.Com;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IRemindersService
    {
        Task<ResponseDTOOut<bool>> SendRemindersToProviderAsync(string agentName, int tenantId);
        Task<ResponseDTOOut<bool>> UpdateRemindersFromProviderResultsAsync(string agentName, int tenantId);
    }
}
