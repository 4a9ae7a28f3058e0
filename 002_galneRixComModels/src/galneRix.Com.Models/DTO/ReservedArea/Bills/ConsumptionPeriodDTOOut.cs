/*
 * Smc applies to gas contracts, and F1, F2 and F3 apply to electricity time bands, as ContractType
 * in ConsumptionDataDTOOut chooses.
 */
using System;

namespace galneRix.Com.Models.DTO.ReservedArea.Bills
{
    /// <summary>The consumption billed for one period.</summary>
    public class ConsumptionPeriodDTOOut
    {
        public DateTime PeriodFrom { get; set; }
        public DateTime PeriodTo { get; set; }
        public decimal Smc { get; set; }
        public decimal F1 { get; set; }
        public decimal F2 { get; set; }
        public decimal F3 { get; set; }
    }
}
