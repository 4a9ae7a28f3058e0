/*
 * Defines the input for recording a call on a contract, including optional audio as raw bytes with
 * its file name. It also defines the output returned after the insert, which carries the new
 * record's id and the contract's domiciliation details.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SaveCallHistoryContractsDTOIn
    {
        public bool IsFirstCall { get; set; }
        public string ProvenanceCampaign { get; set; }
        public int ContactId { get; set; }
        public DateTime ExecutionTime { get; set; }
        public Guid ContractId { get; set; }
        public string ContractCode { get; set; }
        public int UserId { get; set; }
        public string FileAudioName { get; set; }
        public string Notes { get; set; }
        public int ScriptId { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Holds the whole audio file in memory as one array, so the file's size sets the size of
        /// the request.
        /// </summary>
        public byte[] FileAudioData { get; set; }
    }

    public class InsertCallHistoryContractsDTOOut
    {
        public int Id { get; set; }
        public Guid ContractId { get; set; }
        public string DomiciliationFirstName { get; set; }
        public string DomiciliationLastName { get; set; }
        public string DomiciliationTaxCode { get; set; }
        public string DomiciliationIBAN { get; set; }
    }
}
