/*
 * Declares four asynchronous overloads that read a setup value by name, returning it as a string
 * in a ResponseDTOOut, optionally narrowed by user, reference date or date range.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPPrimitiveManager
    {
        Task<ResponseDTOOut<string>> GetSetupValueAsync(string setupName);

        Task<ResponseDTOOut<string>> GetSetupValueAsync(string setupName, string userId, DateTime date, string value, DateTime from, DateTime to);

        Task<ResponseDTOOut<string>> GetSetupValueAsync(string setupName, DateTime? referenceDate);

        Task<ResponseDTOOut<string>> GetSetupValueAsync(string setupName, string userId);
    }
}
