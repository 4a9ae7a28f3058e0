/*
 * Carries one call record with its contract, script, contact, status, notes and optional audio
 * bytes. The two DateTime fields are not nullable, so an unset value reads as DateTime.MinValue
 * rather than null, while FileContent is nullable and a record can travel without audio data.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceCallsDataDTOIn
    {
        public string? Id { get; set; }

        public int CallType { get; set; }

        public string? ContractId { get; set; }

        public string? CustomerCode { get; set; }

        public int ScriptId { get; set; }

        public int ContactId { get; set; }

        public string? Status { get; set; }

        public string? UserId { get; set; }

        public DateTime ExecutionTime { get; set; }

        public string? Notes { get; set; }

        public string? CampaignOrigin { get; set; }

        public string? AudioFileName { get; set; }

        public DateTime InsertingDate { get; set; }

        public byte[]? FileContent { get; set; }
    }
}
