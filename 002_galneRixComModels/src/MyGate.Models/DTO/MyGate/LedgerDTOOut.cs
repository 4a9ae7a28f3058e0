/*
 * Row model for one ledger in a listing: office, number, bank code, date, payment count,
 * collection type and amount. Status and collection type each exist twice. The enums are
 * JsonIgnore, so System.Text.Json never reads or writes them, while the integer Ids are
 * serialized. Nothing in this class keeps each enum and its Id in step.
 */
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using galneRix.Com.Models.Enums.ERP;
using System;
using System.Text.Json.Serialization;

namespace galneRix.Com.Models.DTO.MyGate
{
    [System.Diagnostics.DebuggerDisplay("Number:'{LedgerNumber}',Status='{LedgerStatusId}',PaymentType='{CollectionTypeId}',Office='{OfficeName}'")]
    public class LedgerDTOOut
    {  
        public string OfficeNumber { get; set; }

       
             


        public string OfficeName { get; set; }

        [JsonIgnore]
        public ERPLedgerStatusEnum LedgerStatus { get; set; }
        public int LedgerStatusId { get; set; }

       

        public string LedgerNumber { get; set; }

        public string BankCode { get; set; }

        public DateTime Date { get; set; }

        public int PaymentsCount { get; set; }

        [JsonIgnore]
        public ERPAccountingCollectionEnum CollectionType { get; set; }
        public int CollectionTypeId { get; set; }

        public decimal Amount { get; set; }

        [JsonIgnore]
        public bool ShowRegisterBox { get; set; }


        /// <summary>
        /// True only when LedgerStatus is Frozen. It reads the enum, not LedgerStatusId, so after
        /// JSON deserialization it depends on LedgerStatus being set in code.
        /// </summary>
        [JsonIgnore]
        public bool ShowRegisterButton => this.LedgerStatus == ERPLedgerStatusEnum.Frozen;

    }
}
