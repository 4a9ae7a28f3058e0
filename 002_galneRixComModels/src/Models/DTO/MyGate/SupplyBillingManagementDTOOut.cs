/*
 * Result of a billing management query: four invoice lists (passive, active, ETRM active and ETRM
 * passive), each created empty, plus a total item count, amount sums, company-level sums and a
 * count per status key.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyBillingManagementDTOOut
    {
        public List<SupplyPassiveInvoiceDTO> SupplyPassiveInvoices { get; set; } = new List<SupplyPassiveInvoiceDTO>();
        public List<SupplyActiveInvoiceDTO> SupplyActiveInvoices { get; set; } = new List<SupplyActiveInvoiceDTO>();
        public List<SupplyETRMInvoiceDTO> SupplyETRMActiveInvoices { get; set; } = new List<SupplyETRMInvoiceDTO>();
        public List<SupplyETRMInvoiceDTO> SupplyETRMPassiveInvoices { get; set; } = new List<SupplyETRMInvoiceDTO>();
        public int TotalItems { get; set; }
        public decimal TotalAmountSum { get; set; }
        public decimal TaxableAmountSum { get; set; }
        public decimal VatAmountSum { get; set; }
        public decimal CompanyTotalVolumeSum { get; set; }
        public decimal CompanyTotalAmountSum { get; set; }
        public decimal CompanyTaxableAmountSum { get; set; }
        public decimal CompanyVatAmountSum { get; set; }
        /// <summary>
        /// Unlike the lists, this dictionary has no initializer and is null until assigned.
        /// </summary>
        public Dictionary<string, int> InvoicesCountsByStatus { get; set; }
    }
}
