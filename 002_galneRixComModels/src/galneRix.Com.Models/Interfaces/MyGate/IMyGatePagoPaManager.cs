/*
 * Declares asynchronous operations that save and read PagoPa configuration for a tenant and fetch
 * API credentials, each returning its result inside ResponseDTOOut.
 */
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;

namespace galneRix.Com.Models.Interfaces.MyGate;

public interface IMyGatePagoPaManager
{
    Task<ResponseDTOOut<bool>> SavePagoPaConfigurationsAsync(PagoPaConfiguratorDTO model);
    Task<ResponseDTOOut<PagoPaConfiguratorDTO>> GetPagoPaConfigurationsAsync(short tenantId);
    Task<ResponseDTOOut<PagoPaApiCredentialDTO>> GetPagoPaApiCredentialAsync();
}
