/*
 * Declares create, read, update and delete operations for fixed amount configurations keyed by a
 * short id, plus a lookup that returns a decimal amount for a service type and an annual
 * consumption.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.MyGate;
using System.Threading.Tasks;
using static galneRix.Com.Models.Enums.Com.Enums;
using static galneRix.Com.Models.Enums.MyGate.MyGateEnums;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate;
public interface IFixedAmountService
{
    Task<ResponseDTOOut<BaseMudTableDTOOut<FixedAmountConfigurationDTO>>> GetListAsync(FixedAmountConfigurationFilterDTOIn filter);

    /// <summary>
    /// The enum is written fully qualified even though a static using for the same Enums class is
    /// in scope.
    /// </summary>
    Task<ResponseDTOOut<FixedAmountConfigurationModelDTOIn>> GetModelAsync(short id, Enums.Com.Enums.OperationTypeEnum operationType);

    /// <summary>
    /// The short id returned by AddAsync is the same type that GetModelAsync and DeleteAsync take,
    /// so it can be passed straight back to them.
    /// </summary>
    Task<ResponseDTOOut<short>> AddAsync(FixedAmountConfigurationModelDTOIn model);

    Task<ResponseDTOOut<bool>> UpdateAsync(FixedAmountConfigurationModelDTOIn model);

    /// <summary>
    /// DeleteAsync needs the acting user id and an int tenant id as well as the short id.
    /// </summary>
    Task<ResponseDTOOut<bool>> DeleteAsync(short id, int userId, int tenantId);

    Task<ResponseDTOOut<decimal>> GetFixedAmountForAnnualConsumptionAsync(ServiceTypesEnum serviceType, decimal annualConsumption);
}
