/*
 * Summarizes one bill of a contract: the issue and expiry dates, the billed period, the amount,
 * the paid flag, whether it has installments, and its payment methods as plain strings.
 */
using System;
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.ReservedArea.Bills
{
    public class BillBasicInfoDTOOut
    {
        public string BillId { get; set; }
        public string ContractId { get; set; }
        public string SupplyAddress { get; set; }
        public DateTime BillingDate { get; set; }
        public DateTime ExpiringDate { get; set; }
        public DateTime PeriodFrom { get; set; }
        public DateTime PeriodTo { get; set; }
        public decimal Amount { get; set; }
        public bool Paid { get; set; }
        /// <summary>
        /// The installments themselves come in BillInstallmentsDTOOut, under the same BillId.
        /// </summary>
        public bool HasInstallments { get; set; }
        public IEnumerable<string> PaymentMethods { get; set; }
    }
}
