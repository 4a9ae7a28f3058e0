/*
 * Holds one movement record with a settable number, document id, decimal amount, expiring date and
 * paid flag.
 */
using System;

namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPBillMovementDTOOut
    {
        public int MovementNumber { get; set; }
        public string DocumentId { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Not nullable, so an unset value stays DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ExpiringDate { get; set; }
        public bool Paid { get; set; }
    }
}
