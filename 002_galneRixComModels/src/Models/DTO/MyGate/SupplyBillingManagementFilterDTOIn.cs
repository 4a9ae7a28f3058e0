/*
 * Filter criteria for the billing management search, nested in
 * SupplyBillingManagementDTOIn.Filter. Most members are nullable or reference types, so an unset
 * criterion can be told apart from a given one: billing period month and year bounds, date ranges
 * for expiration, invoice and payment dates, text fields, and Select2DTO choices.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.Collections.Generic;


namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyBillingManagementFilterDTOIn
    {
        public int? BillingPeriodMonthFrom { get; set; }
        public int? BillingPeriodMonthTo { get; set; }
        public int? BillingPeriodYearFrom { get; set; }
        public int? BillingPeriodYearTo { get; set; }
        public Select2DTO CoGeSelect { get; set; }
        public string CompanyName { get; set; }
        public Select2DTO CompanyRegionSelect { get; set; }
        public DateTime? ExpirationDateFrom { get; set; }
        public DateTime? ExpirationDateTo { get; set; }
        public DateTime? InvoiceDateFrom { get; set; }
        public DateTime? InvoiceDateTo { get; set; }
        public DateTime? PaymentDateFrom { get; set; }
        public DateTime? PaymentDateTo { get; set; }
        public string OdaCode { get; set; }
        public string Description { get; set; }
      
        public string InvoiceNumber { get; set; }
        public short? InvoiceTypeId { get; set; }
        /// <summary>
        /// InvoiceTypeManagementId and DealId are not nullable, so they are always sent, defaulting
        /// to 0.
        /// </summary>
        public short InvoiceTypeManagementId { get; set; }
        public Select2DTO ServiceTypeSelect { get; set; }
        public Select2DTO InvoiceTypeSelect { get; set; }
        /// <summary>
        /// Starts as an empty list, so several statuses can be added without a null check.
        /// </summary>
        public List<Select2DTO> StatusSelect { get; set; } = new List<Select2DTO>();
        public string VatNumber { get; set; }
        public string FiscalCode { get; set; }
        public int DealId { get; set; }
        public string Deal { get; set; }
        public Select2DTO EtrmStatusSelect { get; set; }
        public Select2DTO ActiveStatusSelect { get; set; }
        public Select2DTO DealType { get; set; }
        public Select2DTO OperationTypeSelect { get; set; }
        public Select2DTO ApproprationTypeSelect { get; set; }


    }
}
