/*
 * Summary view of a mail request with per-state detail counts, its attachment keys and its detail
 * key entries. TypeId and StatusId are plain ints.
 */
using System;
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.Mailer
{
    public class MailerRequestKeysDTO
    {
        public int Id { get; set; }

        public int? TypeId { get; set; }

        public int StatusId { get; set; }

        public string? Code { get; set; }

        public string? ToAddressesDefault { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int CancelledCount { get; set; }

        public int ConfirmedCount { get; set; }

        public int DetailsCount { get; set; }

        public int InErrorCount { get; set; }

        public int ReceivedCount { get; set; }

        public int SentCount { get; set; }

        public int UndeliverableCount { get; set; }

        /// <summary>
        /// Computed as DetailsCount minus SentCount only. For example, 10 details with 7 sent gives
        /// 3. The other counts do not affect it, and a SentCount above DetailsCount gives a
        /// negative value.
        /// </summary>
        public int UnsentCount
        {
            get
            {
                return this.DetailsCount - this.SentCount;
            } // END: get
        } // END: UnsentCount
        
        public List<MailerAttachmentKeysDTO> AttachmentsKeys { get; set; } = new List<MailerAttachmentKeysDTO>();

        public List<MailerRequestDetailKeysDTO> DetailsKeys { get; set; } = new List<MailerRequestDetailKeysDTO>();

    } // END: MailerRequestKeysDTO
}
