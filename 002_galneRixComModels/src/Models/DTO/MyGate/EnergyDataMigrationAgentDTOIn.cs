/*
 * Request for a migration run over an optional date range and pod code, where DoHistoryMigration
 * is true when the caller omits it.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyDataMigrationAgentDTOIn
    {
        public DateTime? StartingDate { get; set; }
        public DateTime? EndingDate { get; set; }
        public string PodCode { get; set; }
        public bool DoHistoryMigration { get; set; } = true;
    }
}
