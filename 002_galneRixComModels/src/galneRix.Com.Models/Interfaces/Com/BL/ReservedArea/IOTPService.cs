/*
 * Declares a single operation that reports an OTP request event, identified by tenant id, request
 * id and event name.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.Enums.Com;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface IOTPService
    {
        Task<ResponseDTOOut<bool>> NotifyOTPRequestEventAsync(string otpTenantId, string requestId, string eventName);
    }
}
