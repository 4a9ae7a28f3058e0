/*
 * Declares a single asynchronous operation that returns meteo data wrapped in the shared
 * ResponseDTOOut envelope.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPHypermeteoManager
    {
        /// <summary>
        /// Configuration and query parameters are passed as two separate objects.
        /// </summary>
        Task<ResponseDTOOut<MeteoDataReadDTO>> GetMeteoDataAsync(MeteoDataConfigurationDTO configurations, MeteoDataParametersDTO parameters);
    }
}
