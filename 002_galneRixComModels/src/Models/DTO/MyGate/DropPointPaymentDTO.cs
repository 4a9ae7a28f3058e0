/*
 * Two form models for a drop-point payment. DropPointPaymentDTO carries a store, an invoice type
 * and a payment type, each chosen through a Select2DTO selector, along with the amounts and a
 * commission flag. DropPointPaymentDTOIn carries an operation id, the amounts, an optional
 * commission, and performance and payment type selectors. Validation is declarative only, through
 * DataAnnotations and the project's SelectValid and RequiredIf attributes, and every check reports
 * the same message.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using static galneRix.Com.Models.Enums.Com.ERPEnums;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class DropPointPaymentDTO
    {
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string PerfomanceId { get; set; }
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO StoreSelect { get; set; } = new Select2DTO();

        [Required(ErrorMessage = "Campo obbligatorio")]
        public decimal Amount { get; set; }

        public decimal CommissionAmount { get; set; }

        public decimal TotalAmount { get; set; }
        
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO InvoiceTypeSelect { get; set; } = new Select2DTO();
        public int? InvoiceTypeId { get; set; }

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO PaymentTypeSelect { get; set; } = new Select2DTO();
        [Required(ErrorMessage = "Campo obbligatorio")]
        public bool IsCommission { get; set; }
        /// <summary>
        /// Starts as an empty list, so it can be enumerated or appended to without a null check.
        /// </summary>
        public List<ERPAccountingCollectionEnum> PaymentTypes { get; set; } = new List<ERPAccountingCollectionEnum>();

        public int? PaymentTypeIdFromSelect2DTO { get; set; }
    }

    public class DropPointPaymentDTOIn
    {
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string OperationId { get; set; }

        [Required(ErrorMessage = "Campo obbligatorio")]
        public decimal Amount { get; set; }

        public bool HasCommission { get; set; }
        /// <summary>
        /// The check is tied to HasCommission by a string literal, so renaming that property also
        /// needs this argument changed.
        /// </summary>
        [RequiredIf("HasCommission", true, ErrorMessage = "Campo obbligatorio")]
        public decimal CommissionAmount { get; set; }

        public decimal TotalAmount { get; set; }

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO PerformanceTypeSelect { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO PaymentTypeSelect { get; set; } = new Select2DTO();
    }
}
