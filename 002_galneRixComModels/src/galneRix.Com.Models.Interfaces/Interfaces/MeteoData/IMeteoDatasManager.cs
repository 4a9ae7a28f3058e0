/*
 * Declares asynchronous meteo-data operations: location table reads, saves and deletes,
 * configuration reads and submission, a counter and parameters read, and data import, each
 * returning ResponseDTOOut.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MeteoData
{
    public interface IMeteoDatasManager
    {
        Task<ResponseDTOOut<bool>> DeleteMeteoLocationAsync(int id);
        Task<ResponseDTOOut<MeteoDataConfigurationDTO>> GetMeteoDataConfigurationsAsync();
        Task<ResponseDTOOut<int>> GetMeteoDataCounterAsync();
        Task<ResponseDTOOut<MeteoDataParametersDTO>> GetMeteoDataParametersAsync();
        Task<ResponseDTOOut<MeteoDataTableWrapperDTO>> GetMeteoLocationsAsync(MeteoDataTableFilterDTO filter);
        /// <summary>
        /// Import takes a short outgoingCalls value and a user email together with the read data.
        /// </summary>
        Task<ResponseDTOOut<bool>> ImportMeteoDataAsync(short outgoingCalls, MeteoDataReadDTO datas, string userEmail);
        Task<ResponseDTOOut<bool>> SaveMeteoLocationAsync(MeteoDataLocationDTO model);
        Task<ResponseDTOOut<bool>> SubmitMeteoDataConfigurationAsync(MeteoDataConfigurationDTO model);
    }
}
