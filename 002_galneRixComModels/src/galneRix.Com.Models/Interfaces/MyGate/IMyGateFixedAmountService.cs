/*
 * Declares an asynchronous contract for fixed-amount configurations keyed by Int16. It covers a
 * filtered table listing, single-model reads, writes, and a lookup that turns a service type and
 * an annual consumption into a decimal amount. Each result comes wrapped in ResponseDTOOut.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.Com;
using System;
using System.Threading.Tasks;
using static galneRix.Com.Models.Enums.MyGate.MyGateEnums;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateFixedAmountService
    {
        Task<ResponseDTOOut<BaseMudTableDTOOut<FixedAmountConfigurationDTO>>> GetListAsync(FixedAmountConfigurationFilterDTOIn filter);
        Task<ResponseDTOOut<FixedAmountConfigurationModelDTOIn>> GetModelAsync(Int16 id, Enums.Com.Enums.OperationTypeEnum operationType);
        Task<ResponseDTOOut<Int16>> AddAsync(FixedAmountConfigurationModelDTOIn model);
        Task<ResponseDTOOut<Boolean>> UpdateAsync(FixedAmountConfigurationModelDTOIn model);
        /// <summary>
        /// Deletion alone takes the user and tenant ids as separate arguments.
        /// </summary>
        Task<ResponseDTOOut<Boolean>> DeleteAsync(Int16 id, int userId, int tenantId);
        Task<ResponseDTOOut<Decimal>> GetFixedAmountForAnnualConsumptionAsync(ServiceTypesEnum serviceType, Decimal annualConsumption);
    }
}
