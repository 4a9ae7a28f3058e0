/*
 * Flat record of an ETRM invoice row: deal identifiers, company and VAT number, the competence,
 * payment and billing dates, classification fields, quantity with its unit, amount and status
 * texts.
 */
using System;
using System.Numerics;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyETRMInvoiceDTO
    {
        public int DealId { get; set; }
        public string? Deal { get; set; }
        public string? DealType { get; set; }
        public string? Company { get; set; }
        public string? VatNumber { get; set; }
        public DateTime? Competence { get; set; }
        public DateTime? PaymentDate { get; set; }
        public DateTime? BillingDate { get; set; }
        public string? Commodity { get; set; }
        public string? BillingNumber { get; set; }
        public string? CogeCode { get; set; }
        public string? Scope { get; set; }
        public string? ScopeDetail { get; set; }
        public bool IsBalanced { get; set; }
        /// <summary>
        /// Quantity and Amount are decimal here but double in SupplyETRMInvoiceDTOOut, so copying
        /// between the two types needs explicit casts.
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>
        /// Declared non-nullable but has no initializer, so it is null until assigned.
        /// </summary>
        public string UoM { get; set; }
        public decimal Amount { get; set; }
        public string? Status { get; set; }
        public string? SDIStatus { get; set; }
        public string? AppropriationName { get; set; }
        public string? OperationTypeName { get; set; }
    }
}
