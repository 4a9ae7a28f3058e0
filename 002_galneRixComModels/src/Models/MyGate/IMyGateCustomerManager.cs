/*
 * Declares a condo check by customer code, with a nullable result.
 */
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.Interfaces.MyGate;

public interface IMyGateCustomerManager
{
    Task<ResponseDTOOut<bool?>> IsCustomerCondoAsync(string customerCode);
}
