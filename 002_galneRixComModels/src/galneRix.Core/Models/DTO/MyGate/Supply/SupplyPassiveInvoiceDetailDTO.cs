/*
 * Display model of one detail line of a passive invoice, identified by billing year and month,
 * carrying the same six amounts as SupplyPassiveInvoiceDTO in both decimal and Italian-formatted
 * form.
 */
using System;
using System.Globalization;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyPassiveInvoiceDetailDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// Year and month are plain ints with no range check here.
        /// </summary>
        public int BillingPeriodYear { get; set; }
        public int BillingPeriodMonth { get; set; }
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// Computed on each read from TotalAmount and never stored; a negative amount such as -50
        /// yields "-50,00".
        /// </summary>
        public string TotalAmountFormatted { get => To2DigitsWithThousandsSeparator(TotalAmount); }
        public decimal VatAmount { get; set; }
        public string VatAmountFormatted { get => To2DigitsWithThousandsSeparator(VatAmount); }
        public decimal TaxableAmount { get; set; }
        public string TaxableAmountFormatted { get => To2DigitsWithThousandsSeparator(TaxableAmount); }
        public decimal CompanyTotalAmount { get; set; }
        public string CompanyTotalAmountFormatted { get => To2DigitsWithThousandsSeparator(CompanyTotalAmount); }
        public decimal CompanyVatAmount { get; set; }
        public string CompanyVatAmountFormatted { get => To2DigitsWithThousandsSeparator(CompanyVatAmount); }
        public decimal CompanyTaxableAmount { get; set; }
        public string CompanyTaxableAmountFormatted { get => To2DigitsWithThousandsSeparator(CompanyTaxableAmount); }
        public short TenantId { get; set; }
        public int PassiveInvoiceId { get; set; }
        public int CreationUserId { get; set; }
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Converte l'importo nel formato #,###,##0.00
        /// </summary>
        /// <returns>L'importo opportunamente formattato</returns>
        private string To2DigitsWithThousandsSeparator(decimal amount)
        {
            // Same formatting as in SupplyPassiveInvoiceDTO: 1000 becomes "1.000,00" and 7.1
            // becomes "7,10", always with two decimals.
            return amount.ToString("N2", new CultureInfo("it-IT"));
        }
    }
}
