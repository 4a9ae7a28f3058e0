/*
 * Backs a boiler maintenance payment conditions form: attributes mark the mandatory inputs and
 * carry the message shown on failure, and Clone builds a new instance from the current values.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.ComponentModel.DataAnnotations;
using galneRix.Com.Models.DataAnnotation;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenancePaymentConditionsDTO
    {
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO PaymentTypeSelect { get; set; } = new();

        [Required(ErrorMessage = "Campo obbligatorio")]
        public int InstallmentNumber { get; set; }

        public decimal InstallmentPrice { get; set; }

        public decimal Discount { get; set; }

        public decimal InvoiceAmount { get; set; }

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO BoilerMaintenanceCompanySelect { get; set; } = new();

        public string? CompanyFiscalCode { get; set; }

        public string? CompanyVATNumber { get; set; }

        public string? CompanyPhoneNumber { get; set; }

        [Required(ErrorMessage = "Campo obbligatorio")]
        public DateTime? SignDate { get; set; } = DateTime.Today;

        /// <summary>
        /// Required also rejects an empty or whitespace-only string, since AllowEmptyStrings is
        /// false by default.
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string? SignPlace { get; set; }

        public string? InvoiceCode { get; set; }

        public string? InvoiceFileName { get; set; }

        public bool IsCallCenter { get; set; }

        /// <summary>
        /// The two Select2DTO values go through their own Clone; every other copied member is a
        /// string, decimal, int or DateTime?, so plain assignment already gives the copy values
        /// that later edits to the source cannot change.
        /// </summary>
        public BoilerMaintenancePaymentConditionsDTO Clone()
        {
            return new BoilerMaintenancePaymentConditionsDTO
            {
                PaymentTypeSelect = PaymentTypeSelect.Clone(),
                InstallmentNumber = InstallmentNumber,
                InstallmentPrice= InstallmentPrice,
                Discount = Discount,
                InvoiceAmount = InvoiceAmount,
                BoilerMaintenanceCompanySelect = BoilerMaintenanceCompanySelect.Clone(),
                CompanyFiscalCode = CompanyFiscalCode,
                CompanyVATNumber = CompanyVATNumber,
                CompanyPhoneNumber = CompanyPhoneNumber,
                SignDate = SignDate,
                SignPlace = SignPlace,
                InvoiceCode = InvoiceCode,
                InvoiceFileName = InvoiceFileName,
            };
        }
    }
}
