/*
 * Declares asynchronous list, create, update and delete operations for Sepa codes keyed by a
 * string code. Every result comes wrapped in ResponseDTOOut, and the full list is a
 * string-to-string dictionary.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface ISepaService
    {
        Task<ResponseDTOOut<Dictionary<string, string>>> GetSepaCodesAsync();
        Task<ResponseDTOOut<bool>> DeleteSepaCodeAsync(string codice);
        Task<ResponseDTOOut<SepaCodeDto>> UpdateSepaCodeAsync(string codice, SepaCodeDto sepaCodeDto);
        Task<ResponseDTOOut<SepaCodeDto>> CreateSepaCodeAsync(SepaCodeDto sepaCodeDto);
    }
}
