/*
 * Declares the asynchronous PagoPA contract: a credential check, creating and reporting debt
 * positions, reading their results, posting payments, and reading or saving the per-tenant
 * configuration, each wrapped in a ResponseDTOOut.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IPagoPaService
    {
        Task<ResponseDTOOut<bool>> ApiPaymentNotificationAuthenticationAsync(string username, string password);

        Task<ResponseDTOOut<bool>> CreateDebtPositionsAsync(string agentName, string jsonData);

        Task<ResponseDTOOut<bool>> DailyReportDebtPositionsAsync(string agentName);

        Task<ResponseDTOOut<PagoPaConfiguratorDTO>> GetPagoPaConfigurationsAsync(short tenantId);


        /// <summary>
        /// Unlike the calls driven by agentName, this one is keyed by the iuv string and a payment
        /// date, and returns a wrapped string.
        /// </summary>
        Task<ResponseDTOOut<string>> PaymentTemporaryPostingAsync(string iuv, DateTime paymentDate);

        Task<ResponseDTOOut<bool>> PostingPaymentAsync(string agentName);

        Task<ResponseDTOOut<bool>> ResultDebtPositionsAsync(string agentName);

        Task<ResponseDTOOut<bool>> SavePagoPaConfigurationsAsync(PagoPaConfiguratorDTO model);
    }
}
