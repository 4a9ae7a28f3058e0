using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    /// <summary>
    /// A service interface that contains business logics for reminders submitted to service providers.
    /// </summary>
    public interface IMyGateRemindersService
    {
        /// <summary>
        /// Sends to service provider an excel file containing the submitted services for the agent.
        /// </summary>
        /// <param name="agentName">The name of the sales agent used to identify the correct excel file.</param>
        /// <param name="tenantId">The tenant id.</param>
        /// <returns>A <see cref="Task"/> containing the asynchronous read operation.</returns>
        Task<ResponseDTOOut<bool>> SendRemindersToProviderAsync(string agentName, int tenantId);

        /// <summary>
        /// Gets a list of <see cref="ReturnsServiceReminderDTOOut"/> resulting from the reading of the returned excel file for the correct agent.
        /// </summary>
        /// <param name="agentName">The name of the sales agent used to identify the correct excel file.</param>
        /// <param name="tenantId">The tenant id.</param>
        /// <param name="lastFileCode">The last code read from files (<see cref="int"/>.MinValue for first execution).</param>
        /// <returns>
        /// The list containing the processed databse updated resulted from the data read in the file.
        /// </returns>
        Task<ResponseDTOOut<List<ReturnsServiceReminderDTOOut>>> GetRemindersResultFromProviderAsync(string agentName, int tenantId, int lastFileCode);
    }
}
