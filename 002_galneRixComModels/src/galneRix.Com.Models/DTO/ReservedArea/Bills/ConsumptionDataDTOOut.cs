using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.ReservedArea.Bills
{
    public class ConsumptionDataDTOOut
    {
        public string ContractId { get; set; }
        /// <summary>"EE" (kWh by time band) or "GAS" (Smc).</summary>
        public string ContractType { get; set; }
        public IEnumerable<ConsumptionPeriodDTOOut> Periods { get; set; }
    }
}
