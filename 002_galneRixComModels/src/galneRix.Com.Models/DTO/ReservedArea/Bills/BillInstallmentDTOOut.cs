/*
 * Holds one bill installment as plain settable properties: InstallmentId, an int Number, a decimal
 * Amount, a DateTime ExpiringDate and a Paid flag.
 */
using System;

namespace galneRix.Com.Models.DTO.ReservedArea.Bills
{
    public class BillInstallmentDTOOut
    {
        public string InstallmentId { get; set; }
        public int Number { get; set; }
        public decimal Amount { get; set; }
        public DateTime ExpiringDate { get; set; }
        public bool Paid { get; set; }
    }
}
