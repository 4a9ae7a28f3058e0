/*
 * Carries one reading as plain settable properties. Consumption is stored as given rather than
 * derived from ReadingValue, and only PreviousReadingDate is nullable.
 */
using System;

namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPReadingInfoDTOOut
    {
        public int ReadingId { get; set; }
        public string ContractId { get; set; }
        public DateTime ReadingDate { get; set; }
        public DateTime? PreviousReadingDate { get; set; }
        public string ReadingType { get; set; }
        public decimal ReadingValue { get; set; }
        public decimal Consumption { get; set; }
        public string Unit { get; set; }
    }
}
