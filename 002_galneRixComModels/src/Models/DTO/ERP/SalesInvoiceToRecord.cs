/*
 * Identifies a sales invoice by number and date, with its document type as both an enum and text.
 */
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System;

namespace galneRix.Com.Models.DTO.ERP
{
    public class SalesInvoiceToRecord
    {
        public string? Number { get; set; }
        public DateTime Date { get; set; }
        public MubiVatDocumentTypeEnum TipologyEnum { get; set; }
        public string? Tipology { get; set; }
    }
}
