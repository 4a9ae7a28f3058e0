/*
 * VAT liquidation report types: a form filter whose nullable dates let Required reject empty
 * input, and queue parameters with plain dates and a RecipientEmail that defaults to empty.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ReportVATLiquidationFilterDTO
    {
        [Required(ErrorMessage = "Campo obbligatorio")]
        public DateTime? DateFrom { get; set; }
        [Required(ErrorMessage = "Campo obbligatorio")]
        public DateTime? DateTo { get; set; }
    }

    public class ReportVATLiquidationQueueParametersDTO
    {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string RecipientEmail { get; set; } = string.Empty;
    }
}
