/*
 * Declares a lookup of distributor configurations by VAT code, returned inside the shared response
 * wrapper.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;

namespace galneRix.Com.Models.Interfaces.MyGate;

public interface IMyGateDistributorService
{
    Task<ResponseDTOOut<DistributorsConfigurationsDTO>> GetDistributorConfigurationFromVatCode(string vatCode);
}
