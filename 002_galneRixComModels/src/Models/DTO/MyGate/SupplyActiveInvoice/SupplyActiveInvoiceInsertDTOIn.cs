/*
 * Binds the input form for creating or editing an active invoice and declares its validation
 * through attributes. Some rules are tied to other members: OdaCode and Description carry
 * RequiredIf conditions on InvoiceTypeManagementId with the value 2, and PaymentDate carries a
 * DateValidIf condition on PaymentDateValidation, so those switch members should be set before
 * validation runs. The billing period is entered as separate year and month fields, while
 * BillingPeriodFromDate and BillingPeriodToDate carry no attributes at all.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyActiveInvoiceInsertDTOIn
    {
        public int Id { get; set; }

        /// <summary>
        /// Switch named by the DateValidIf rule on PaymentDate; false unless set.
        /// </summary>
        public bool PaymentDateValidation { get; set; }

        public short InvoiceTypeManagementId { get; set; }

        public string InvoiceNumber { get; set; }

        [Required(ErrorMessage = "Inserire una ragione sociale")]
        public string CompanyName { get; set; }

        [Required(ErrorMessage = "Inserire una partita iva")]
        public string VatNumber { get; set; }

        [Required(ErrorMessage = "Inserire un codice fiscale")]
        public string FiscalCode { get; set; }

        [DateValid(ErrorMessage = "Inserire una data fattura")]
        public DateTime? InvoiceDate { get; set; }

        [DateValid(ErrorMessage = "Inserire una data scadenza")]
        public DateTime? InvoiceExpirationDate { get; set; }

        public DateTime BillingPeriodFromDate { get; set; }

        public DateTime BillingPeriodToDate { get; set; }

        /// <summary>
        /// Year fields default to the current year at construction; Required never fails on a
        /// non-nullable int, so only the nullable months, quantity and amount can fail it by being
        /// null.
        /// </summary>
        [Required(ErrorMessage = "Inserire un anno")]
        public int BillingPeriodYearFrom { get; set; } = DateTime.Now.Year;

        [Required(ErrorMessage = "Inserire un mese")]
        public int? BillingPeriodMonthFrom { get; set; }

        [Required(ErrorMessage = "Inserire un anno")]
        public int BillingPeriodYearTo { get; set; } = DateTime.Now.Year;

        [Required(ErrorMessage = "Inserire un mese")]
        public int? BillingPeriodMonthTo { get; set; }

        [Required(ErrorMessage = "Inserire una quantità")]
        public decimal? Quantity { get; set; }

        [Required(ErrorMessage = "Inserire un importo")]
        public decimal? Amount { get; set; }

        [RequiredIf("InvoiceTypeManagementId", (short)2, ErrorMessage = "Inserire un codice Oda")]
        public string OdaCode { get; set; }

        /// <summary>
        /// Defaults to a selection with Id "2" and text "Gas", so a new form starts with that
        /// service type chosen.
        /// </summary>
        public Select2DTO ServiceType { get; set; } = new Select2DTO {Id = "2", Text = "Gas" };

        [SelectValid(ErrorMessage = "Inserire un tipo operazione")]
        public Select2DTO OperationType { get; set; }

        [SelectValid(ErrorMessage = "Inserire un tipo di stanziamento")]
        public Select2DTO AppropriationType { get; set; }

        [RequiredIf("InvoiceTypeManagementId", (short)2, ErrorMessage = "Inserire una descrizione")]
        public string Description { get; set; }

        public string CogeCode { get; set; }

        public short StatusId { get; set; } 

        public int UserId { get; set; } 

        public DateTime CreationDate { get; set; }

        [DateValidIf("PaymentDateValidation", true, ErrorMessage = "Inserire una data pagamento")]
        public DateTime? PaymentDate { get; set; }

        public string XMLFilePath { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Starts empty so detail rows can be added directly.
        /// </summary>
        public List<SupplyActiveInvoiceDetailDTO> Details { get; set; } = new List<SupplyActiveInvoiceDetailDTO>();
    }
}
