/*
 * Declares one async lookup that takes the requested parameters as a string array and returns
 * CWHARParameterDTOOut items, with appType defaulting to ReservedArea.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ReservedArea.CWH;
using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface IConfigurationService
    {
        Task<ResponseDTOOut<IEnumerable<CWHARParameterDTOOut>>> GetARParametersAsync(string[] requestedParameters, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
