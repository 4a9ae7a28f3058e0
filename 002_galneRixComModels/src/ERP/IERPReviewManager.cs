/*
 * Declares asynchronous reads of customer review data: a list per customer for contracts opened
 * since a minimum activation date, or one customer by code.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP.Review;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPReviewManager
    {
        Task<ResponseDTOOut<List<CustomerDataForReviewDTOOut>>> GetRecentlyOpenedContractsPerCustomerAsync(DateTime minimumActivationDate);

        Task<ResponseDTOOut<CustomerDataForReviewDTOOut>> GetCustomerDataForReviewEmailSendingAsync(string customerCode);
    }
}
