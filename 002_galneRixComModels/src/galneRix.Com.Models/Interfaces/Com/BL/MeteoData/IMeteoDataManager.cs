/*
 * Declares the asynchronous meteo data operations: listing, saving and deleting locations, reading
 * and submitting configuration, a counter and an import. Each returns its result inside
 * ResponseDTOOut.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MeteoData
{
    public interface IMeteoDataManager
    {
        Task<ResponseDTOOut<bool>> DeleteMeteoLocationAsync(int id);

        Task<ResponseDTOOut<MeteoDataConfigurationDTO>> GetMeteoDataConfigurationsAsync();

        Task<ResponseDTOOut<int>> GetMeteoDataCounterAsync();

        Task<ResponseDTOOut<MeteoDataTableWrapperDTO>> GetMeteoLocationsAsync(MeteoDataTableFilterDTO filter);

        /// <summary>
        /// The import takes the full configuration DTO plus a user email.
        /// </summary>
        Task<ResponseDTOOut<bool>> ImportMeteoDataAsync(MeteoDataConfigurationDTO configurations, string userEmail);

        Task<ResponseDTOOut<bool>> SaveMeteoLocationAsync(MeteoDataLocationDTO model);

        Task<ResponseDTOOut<bool>> SubmitMeteoDataConfigurationAsync(MeteoDataConfigurationDTO model);
    }
}
