/*
 * Declares one asynchronous lookup of ConfigurationStepDTO lists by page key and visibility
 * dictionary; implementers must also fulfil IMyGateBaseManager.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface ICommonPageService : IMyGateBaseManager
    {
        Task<ResponseDTOOut<List<ConfigurationStepDTO>>> GetCommonPageStepsAsync(string pageKey, Dictionary<string, string> visibilityDictionary);
    }
}
