/*
 * Holds one contract's code, its activation date and whether it came from a transfer.
 */
using System;

namespace galneRix.Com.Models.DTO.ERP.Review
{
    public class ContractDataForReviewDTOOut
    {
        public string? ContractCode { get; set; }
        public DateTime ActivationDate { get; set; }
        public Boolean IsFromTransfer { get; set; }
    }
}
