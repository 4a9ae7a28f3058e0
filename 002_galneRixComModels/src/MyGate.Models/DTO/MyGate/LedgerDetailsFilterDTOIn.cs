/*
 * Paged filter for searching ledger detail lines by offices, operator, payment date range, invoice
 * type, payment types, and invoice, contract and ledger numbers. The three Select2DTO properties
 * start as new instances, PaymentTypes starts as an empty list, and Offices starts null.
 */
using galneRix.Com.Models.DTO.Com;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using galneRix.Com.Models.Enums.ERP;
using System;
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class LedgerDetailsFilterDTOIn: BasePaginationFilterDTOIn<LedgerDetailsFilterDTOIn>
    {
         
        

        public List<string> Offices { get; set; }

        
        public string OperatorCode { get; set; }
        public DateTime? FromPaymentDate { get; set; }
        public DateTime? ToPaymentDate { get; set; }

        public int? InvoiceTypeId { get; set; }

        public Select2DTO StoreSelect { get; set; } = new Select2DTO();

        public Select2DTO InvoiceTypeSelect { get; set; } = new Select2DTO();

        public Select2DTO PaymentTypeSelect { get; set; } = new Select2DTO();

        public List<ERPAccountingCollectionEnum> PaymentTypes { get; set; } = new List<ERPAccountingCollectionEnum>();

        public int? PaymentTypeIdFromSelect2DTO { get; set; }

        public string InvoiceNumber { get; set; }

        public int? InvoiceYear { get; set; }

        public string ContractCode { get; set; }

        public string LedgerDetailNumber { get; set; }

        public string LedgerNumber { get; set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the Offices and PaymentTypes lists stay shared
        /// with the original. Each non-null Select2DTO is then replaced by the result of its own
        /// Clone, so the copy does not hold the original's select instances. A null select stays
        /// null.
        /// </summary>
        public override LedgerDetailsFilterDTOIn Clone()
        {

        
            
            LedgerDetailsFilterDTOIn o = (LedgerDetailsFilterDTOIn)MemberwiseClone();
            
            if (InvoiceTypeSelect != null)
            {
                o.InvoiceTypeSelect = this.InvoiceTypeSelect.Clone();
            };

            if (PaymentTypeSelect != null)
            {
                o.PaymentTypeSelect = this.PaymentTypeSelect.Clone();
            };

            if (StoreSelect != null)
            {
                o.StoreSelect = StoreSelect.Clone();
            }

            return o;
        }

    }
}
