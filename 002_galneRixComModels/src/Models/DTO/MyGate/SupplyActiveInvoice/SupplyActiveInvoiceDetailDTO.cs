/*
 * One detail row for a single billing year and month with its total amount, listed in the Details
 * collection of the invoice DTOs.
 */
using System;
namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyActiveInvoiceDetailDTO
    {
        public int Id { get; set; }
        public int ActiveInvoiceId { get; set; }
        public short TenantId { get; set; }
        public int BillingPeriodYear { get; set; }
        public int BillingPeriodMonth { get; set; }
        public decimal TotalAmount { get; set; }
        public int CreationUserId { get; set; }
        public DateTime CreationDate { get; set; }
    }
}
