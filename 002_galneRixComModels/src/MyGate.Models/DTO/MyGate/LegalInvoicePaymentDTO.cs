/*
 * Holds the amounts, date, code and file name of one legal invoice payment. The net price, VAT
 * amount and invoice total carry the DecimalGreaterThanZero attribute, while VatPercentage has
 * none. Clone builds a new instance with all seven property values.
 */
using galneRix.Com.Models.DataAnnotation;
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class LegalInvoicePaymentDTO
    {
        [DecimalGreaterThanZero(ErrorMessage ="Campo obbligatorio")]
        public decimal InvoiceNetPrice { get; set; }

        public decimal VatPercentage { get; set; }

        [DecimalGreaterThanZero(ErrorMessage = "Campo obbligatorio")]
        public decimal VatAmount { get; set; }

        [DecimalGreaterThanZero(ErrorMessage = "Campo obbligatorio")]
        public decimal InvoiceAmount { get; set; }

        public DateTime InvoiceDate { get; set; }

        public string InvoiceCode { get; set; }

        public string InvoiceFileName { get; set; }

        public LegalInvoicePaymentDTO Clone()
        {
            // Each property is copied across; the strings are shared, but strings are immutable.
            return new LegalInvoicePaymentDTO() {InvoiceNetPrice=this.InvoiceNetPrice, VatPercentage=this.VatPercentage, VatAmount=this.VatAmount, InvoiceAmount=this.InvoiceAmount, InvoiceDate=this.InvoiceDate, InvoiceCode=this.InvoiceCode, InvoiceFileName=this.InvoiceFileName };
        }


    }


}
