/*
 * Describes one payment transaction linked to a bill and a document. It holds bill number and
 * year, customer and contract codes, document id, code, date and expiry date, amount, operator and
 * transaction type, along with application and contract types.
 */
using System;
using static galneRix.Com.Models.Enums.Com.Enums;
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH
{
    public class CWHNexiTransactionDTOIn
    {
        public ApplicationType AppType { get; set; }
        public ReservedAreaEnums.ContractType ContractType { get; set; }

        /// <summary>
        /// Long, so bill numbers beyond the int range still fit.
        /// </summary>
        public long BillNumber { get; set; }

        public int BillYear { get; set; }
        public string CustomerCode { get; set; }
        public int DocumentId { get; set; }
        public string DocumentCode { get; set; }
        public DateTime DocumentDate { get; set; }
        /// <summary>
        /// Both document dates are non-nullable and read as DateTime.MinValue if never set.
        /// </summary>
        public DateTime DocumentExpirationDate { get; set; }

        public string ContractCode { get; set; }
        /// <summary>
        /// Decimal keeps the amount exact in base ten.
        /// </summary>
        public decimal TransactionAmount { get; set; }
        public string Operator { get; set; }
        public ReservedAreaEnums.NexiTransactionType NexiTransactionType { get; set; }
    }
}
