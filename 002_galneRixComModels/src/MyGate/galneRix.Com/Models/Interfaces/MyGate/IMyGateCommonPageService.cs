/*
 * Declares one call that returns the configuration steps for a page key, given a dictionary of
 * visibility values keyed by string.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateCommonPageService
    {
        Task<ResponseDTOOut<List<ConfigurationStepDTO>>> GetCommonPageStepsAsync(string pageKey, Dictionary<string, string> visibilityDictionary);
    }
}
