/*
 * Edit form model for one ETRM invoice row. It repeats the fields of SupplyETRMInvoiceDTO and adds
 * preformatted text for the competence and payment dates. It also adds three Select2DTO choices,
 * for appropriation, status and operation type. Each choice is checked by SelectValid with its own
 * user-facing message, while the matching name fields remain plain text alongside them.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyETRMInvoiceEditDTO
    {
        public int DealId { get; set; }
        public string? Deal { get; set; }
        public string? DealType { get; set; }
        public string? Company { get; set; }
        public string? VatNumber { get; set; }
        public DateTime? Competence { get; set; }
        /// <summary>
        /// CompetenceFormatted and PaymentDateFormatted are settable strings, not derived from the
        /// dates, so they must be filled separately to stay in step with them.
        /// </summary>
        public string? CompetenceFormatted { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string? PaymentDateFormatted { get; set; }
        public DateTime? BillingDate { get; set; }
        public string? Commodity { get; set; }
        public string? BillingNumber { get; set; }
        public string? CogeCode { get; set; }
        public string? Scope { get; set; }
        public string? ScopeDetail { get; set; }
        public bool IsBalanced { get; set; }
        public decimal Quantity { get; set; }
        public string UoM { get; set; }
        public decimal Amount { get; set; }
        public string? Status { get; set; }
        public string? SDIStatus { get; set; }
        public string? AppropriationName { get; set; }
        public string? OperationTypeName { get; set; }

        [SelectValid(ErrorMessage = "Scegliere uno stanzimento")]
        public Select2DTO? AppropriationSelect { get; set; }
        [SelectValid(ErrorMessage = "Scegliere uno stato Etrm")]
        public Select2DTO? StatusSelect { get; set; }
        [SelectValid(ErrorMessage = "Scegliere un tipo operazione")]
        public Select2DTO? OperationTypeSelect { get; set; }
    }
}
