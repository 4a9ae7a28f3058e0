/*
 * Declares one asynchronous query whose result is a table response of registered-letter DTOs
 * wrapped in ResponseDTOOut.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP.RegisteredLetters;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IRegisteredLettersService
    {
        Task<ResponseDTOOut<TableResponseDTOOut<RegisteredLetterDTOOut>>> GetRegisteredLetters(RegisteredLetterDTOIn registeredLetterDTOIn);
    }
}
