/*
 * Describes one payment line of a ledger, with its customer, document, collection and cancellation
 * data, and decides whether that payment may be cancelled. Six CanPaymentNotBeCancelledBecause…
 * flags each test one rule. CanPaymentBeCancelled is true only when all six are false.
 * CancellationBlockReason checks the same six flags and returns the message for the first that
 * holds, or an empty string when none does, so an empty reason goes with CanPaymentBeCancelled
 * being true.
 */
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using galneRix.Com.Models.Enums.ERP;
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class LedgerDetailDTOOut
    {
        public string LedgerNumber { get; set; }

        public string LedgerDetailNumber { get; set; }

        public int LedgerDetailLineNumber { get; set; }

        public int? CustomerLedgerEntryId { get; set; }

        public string CustomerCode { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }

        public ERPLedgerStatusEnum LedgerStatus { get; set; }
        public int LedgerStatusId { get; set; }
        public string OfficeBookId { get; set; }
        public string OfficeName { get; set; }

        public string ContractCode { get; set; }

        public int ReffNumber { get; set; }

        public ERPInvoiceTypeEnum InvoiceType { get; set; }
        public int InvoiceTypeId { get; set; }

        public int Year { get; set; }

        public string DocumentNumber { get; set; }

        public DateTime DocumentDate { get; set; }

        public DateTime DueDate { get; set; }

        public string UserCode { get; set; }

        public ERPAccountingCollectionEnum CollectionType { get; set; }
        public int CollectionTypeId { get; set; }

        public DateTime? CollectionDate { get; set; }
        public DateTime? CreationDate { get; set; }
        public DateTime? CreationTime { get; set; }

        public decimal Amount { get; set; }

        public decimal TotalInvoiceAmount { get; set; }

        public DateTime? CancellationDateTime { get; set; }


        /// <summary>
        /// Checks run in a fixed order and the first match wins: status, amount, drop point,
        /// invoice type, already cancelled, missing entry. A DropPointServices line also fails the
        /// invoice-type rule, but it gets the drop-point message because that test runs first.
        /// </summary>
        public string CancellationBlockReason()
        {

            if (CanPaymentNotBeCancelledBecauseLedgerStatus)
            {    
                return "Contabile chiusa o congelata";
            }

            if (CanPaymentNotBeCancelledBecauseAmount)
            {
                return "L'importo non consente l'eliminazione";
            }

            if (CanPaymentNotBeCancelledBecauseIsDropPoint)
            {                
                return "Operazione non disponibile per servizi drop point";
            }

            if (CanPaymentNotBeCancelledBecauseInvoiceType)
            {            
                return "Il tipo fattura non consente l'eliminazione";
            }

            if (CanPaymentNotBeCancelledBecauseAlreadyCancelled)
            {

                // Reached only when CancellationDateTime has a value, so .Value does not throw
                // here. In this custom format, '/' and ':' become the current culture's date and
                // time separators.
                return "La registrazione è già stata eliminata in data '" + CancellationDateTime.Value.ToString("dd/MM/yyyy HH:mm:ss") + "'";
            }

            if (CanPaymentNotBeCancelledBecauseRecordInCustomerLedgerEntryIsMissing)
            {
                return "Movimento non registrato, contattare la sede";
            }

            return String.Empty;
        }

        public bool CanPaymentBeCancelled => !CanPaymentNotBeCancelledBecauseLedgerStatus && !CanPaymentNotBeCancelledBecauseAmount && !CanPaymentNotBeCancelledBecauseInvoiceType && !CanPaymentNotBeCancelledBecauseAlreadyCancelled && !CanPaymentNotBeCancelledBecauseRecordInCustomerLedgerEntryIsMissing && !CanPaymentNotBeCancelledBecauseIsDropPoint;
        public bool CanPaymentNotBeCancelledBecauseLedgerStatus => LedgerStatus == ERPLedgerStatusEnum.Closed || LedgerStatus == ERPLedgerStatusEnum.Frozen;
        /// <summary>
        /// Zero blocks as well: an Amount of 0.00 or any negative amount makes this true.
        /// </summary>
        public bool CanPaymentNotBeCancelledBecauseAmount => Amount <= 0;

        public bool CanPaymentNotBeCancelledBecauseIsDropPoint => InvoiceType == ERPInvoiceTypeEnum.DropPointServices;

        public bool CanPaymentNotBeCancelledBecauseInvoiceType => InvoiceType != ERPInvoiceTypeEnum.Works  && InvoiceType != ERPInvoiceTypeEnum.Undefined;

        public bool CanPaymentNotBeCancelledBecauseAlreadyCancelled => CancellationDateTime.HasValue;

        /// <summary>
        /// Applies only to Works and Undefined lines, the two types that pass the invoice-type
        /// rule. Those lines also need a CustomerLedgerEntryId, so a Works line with a null Id is
        /// blocked here.
        /// </summary>
        public bool CanPaymentNotBeCancelledBecauseRecordInCustomerLedgerEntryIsMissing => (InvoiceType == ERPInvoiceTypeEnum.Works || InvoiceType == ERPInvoiceTypeEnum.Undefined) && !CustomerLedgerEntryId.HasValue;

        public bool ShowDetails { get; set; }

        public bool ShowButtonToOpenTicketInCRM { get; set; }


    }
}
