/*
 * Declares operations on advertising origins: list them, add one by description, and switch an
 * origin's obsolete flag on or off by id.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateAdvertisingOriginManager
    {
        Task<ResponseDTOOut<bool>> SetNotObsoleteOriginAdv(int id);
        Task<ResponseDTOOut<bool>> SetObsoleteOriginAdv(int id);
        /// <summary>
        /// The optional flag defaults to false, and the result is a string-to-string dictionary
        /// rather than OriginAdvDTO objects.
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetAdvOriginAsync(bool isContractualChanges = false);
        Task<ResponseDTOOut<List<OriginAdvDTO>>> GetAdvOriginsAsync();
        Task<ResponseDTOOut<bool>> InsertOriginAdvAsync(string description);
    }
}
