/*
 * Declares two asynchronous account reads; the first accepts an optional likeCoge filter that
 * defaults to null.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface ILorlevexERPAccountManager
    {
        Task<ResponseDTOOut<Dictionary<string, string>>> GetCoGesAsync(string likeCoge = null);
        Task<ResponseDTOOut<List<FrequencyDTO>>> GetFrequenzeFatturazioneAsync();
    }
}
