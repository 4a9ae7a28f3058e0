/*
 * Groups a customer's identity and email with the list of their contracts.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace galneRix.Com.Models.DTO.ERP.Review
{
    public class CustomerDataForReviewDTOOut
    {
        public string? CustomerCode { get; set; }
        public string? FirstName { get; set; }
        public string? LastName { get; set; }
        public string? Email { get; set; }
        /// <summary>
        /// Starts as an empty list, so it is not null unless a caller assigns null.
        /// </summary>
        public List<ContractDataForReviewDTOOut> ContractData { get; set; } = new List<ContractDataForReviewDTOOut>();
    }
}
