/*
 * Declares two asynchronous lookups that return string-to-string dictionaries: subscription types
 * for an office code, and subscription statuses.
 */
using galneRix.Com.Models.DTO.Com;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateFEAManager
    {
        Task<ResponseDTOOut<Dictionary<string, string>>> GetSubscriptionTypesAsync(string officeCode);
        Task<ResponseDTOOut<Dictionary<string, string>>> GetSubscriptionStatusesAsync();
    }
}
