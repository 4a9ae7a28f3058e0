/*
 * Display model of a passive invoice with header data, lookup ids paired with their names, and
 * dates with matching preformatted strings. It holds six monetary amounts, each exposed both as a
 * decimal and as a read-only Italian-formatted string. The formatted amounts are computed on every
 * read by To2DigitsWithThousandsSeparator, so they always follow the current decimal value, while
 * the date strings are ordinary settable fields. Per-period breakdown rows sit in Details, and
 * HasDetails reports whether any exist.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyPassiveInvoiceDTO
    {
        public int Id { get; set; }
        public int? PassiveInvoiceId { get; set; }
        public short AmountCategoryId { get; set; }
        public DateTime? BillingPeriodFromDate { get; set; }
        /// <summary>
        /// The date strings are not derived from their DateTime fields and must be filled by
        /// whoever builds the object.
        /// </summary>
        public string? BillingPeriodFromDateFormatted { get; set; }
        public DateTime? BillingPeriodToDate { get; set; }
        public string? BillingPeriodToDateFormatted { get; set; }
        public string? CoGeCode { get; set; }
        public int? CoGeId { get; set; }
        public string CompanyName { get; set; }
        public short CompanyRegionId { get; set; }
        public string? CompanyRegionName { get; set; }
        public string DocumentTypeCode { get; set; }
        public string DocumentTypeDescription { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string? ExpirationDateFormatted { get; set; }
        public string FiscalCode { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime CreationDate { get; set; }
        public int CreationUserId { get; set; }
        public string? InvoiceDateFormatted { get; set; }
        public string InvoiceNumber { get; set; }
        public short InvoiceTypeId { get; set; }
        public short InvoiceTypeManagementId { get; set; }
        /// <summary>
        /// Nullable alongside the non-nullable InvoiceTypeId, so an absent setup value is null
        /// rather than 0.
        /// </summary>
        public short? InvoiceTypeIdFromSetup { get; set; }
        public string? InvoiceTypeNameFromSetup { get; set; }
        public short OperationTypeId { get; set; }
        public string? OperationTypeName { get; set; }
        public byte? ServiceTypeId { get; set; }
        public string? ServiceTypeName { get; set; }
        public short StatusId { get; set; }
        public string? StatusName { get; set; }
        public short AppropriationId { get; set; }
        public string? AppropriationName { get; set; }
        public string? VatNumber { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string? PaymentDateFormatted { get; set; }
        public string? UrlPassiveInvoiceDocument { get; set; }
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// Has no setter, so the text is recomputed from TotalAmount on each access; for 1234.5 it
        /// returns "1.234,50".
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
        /// <summary>
        /// False when Details is null or empty, so callers can test it without first null-checking
        /// the list.
        /// </summary>
        public bool HasDetails { get => Details != null && Details.Any(); }
        public bool ShowDetails { get; set; }
        public bool IsManual { get; set; }
        public IList<SupplyPassiveInvoiceDetailDTO> Details { get; set; }

        /// <summary>
        /// Converte l'importo nel formato #,###,##0.00
        /// </summary>
        /// <returns>L'importo opportunamente formattato</returns>
        private string To2DigitsWithThousandsSeparator(decimal amount)
        {
            // N2 under it-IT gives two decimals, dots as thousands separators and a comma as the
            // decimal mark: 1234567.891 becomes "1.234.567,89".
            return amount.ToString("N2", new CultureInfo("it-IT"));
        }
    }
}
