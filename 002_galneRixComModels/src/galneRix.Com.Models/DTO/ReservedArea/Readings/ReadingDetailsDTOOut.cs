/*
 * Details one meter reading for a contract's POD or PDR: the dates, the type, the value, the
 * consumption and the unit. PreviousReadingDate and the F1 to F3 figures are nullable and may be
 * absent. Consumption is always set as a plain decimal.
 */
using System;

namespace galneRix.Com.Models.DTO.ReservedArea.Readings
{
    public class ReadingDetailsDTOOut
    {
        public int ReadingId { get; set; }
        public string ContractId { get; set; }
        public string PodPdr { get; set; }
        public DateTime ReadingDate { get; set; }
        public DateTime? PreviousReadingDate { get; set; }
        public string ReadingType { get; set; }
        public decimal ReadingValue { get; set; }
        public decimal Consumption { get; set; }
        public decimal? ConsumptionF1 { get; set; }
        public decimal? ConsumptionF2 { get; set; }
        public decimal? ConsumptionF3 { get; set; }
        public string Unit { get; set; }
    }
}
