/*
 * A reduced bill summary that keeps id, contract, period, expiry, amount and paid flag, without
 * address or payment methods.
 */
using System;

namespace galneRix.Com.Models.DTO.ReservedArea.Bills
{
    public class BillVeryBasicInfoDTOOut
    {
        public string BillId { get; set; }
        public string ContractId { get; set; }
        public DateTime PeriodFrom { get; set; }
        public DateTime PeriodTo { get; set; }
        public DateTime ExpiringDate { get; set; }
        public decimal Amount { get; set; }
        public bool Paid { get; set; }
    }
}
