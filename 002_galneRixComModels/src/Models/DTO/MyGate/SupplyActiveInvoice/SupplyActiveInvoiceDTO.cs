/*
 * Carries one active invoice as read back for display, with header fields, status, amounts and its
 * per-period detail rows.
 */
using System;
using System.Collections.Generic;
        
namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyActiveInvoiceDTO
    {
        public int Id { get; set; }
        public string InvoiceNumber { get; set; }
        public string CompanyName { get; set; }
        public string VatNumber { get; set; }
        public string FiscalCode { get; set; }
        /// <summary>
        /// Invoice, expiration and payment dates are nullable, while the billing period bounds
        /// always hold a value, DateTime.MinValue if never set.
        /// </summary>
        public DateTime? InvoiceDate { get; set; }
        public DateTime? InvoiceExpirationDate { get; set; }
        public DateTime BillingPeriodFromDate { get; set; }
        public DateTime BillingPeriodToDate { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string OperationType { get; set; }
        public string AppropriationName { get; set; }
        public string Description { get; set; }
        public string ServiceType { get; set; }
        public short StatusId { get; set; }
        public string StatusName { get; set; }
        public string SDIStatus { get; set; }
        public string CogeCode { get; set; }
        public decimal Quantity { get; set; }
        public decimal Amount { get; set; }
        public string OdaCode { get; set; }
        public int CreationUserId { get; set; }
        public DateTime CreationDate { get; set; }
        public string XMLFilePath { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add or enumerate details without a null check
        /// even when none are loaded.
        /// </summary>
        public List<SupplyActiveInvoiceDetailDTO> Details { get; set; } = new List<SupplyActiveInvoiceDetailDTO>();
    }
}
