/*
 * Declares reading and saving of customer change logs, saving of a working page step, and a
 * privacy authorizations report that is returned as a base64 string.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface ILogService
    {
        Task<ResponseDTOOut<List<CustomerChangeLogDTOOut>>> GetCustomerChangesLogAsync(CustomerChangeLogFilterDTO filter);

        Task<ResponseDTOOut<bool>> SaveCustomerChangeLogAsync(List<CustomerChangeLogDTOIn> models);

        Task<ResponseDTOOut<SaveWorkingLogResultDTO>> SaveWorkingLogAsync(WorkingPageStepDTO model);

        /// <summary>
        /// Both dates are nullable, so either end of the range may be left open.
        /// </summary>
        Task<ResponseDTOOut<string>> GetPrivacyAuthorizationsReportBase64DataAsync(DateTime? dateFrom, DateTime? dateTo);
    }
}
