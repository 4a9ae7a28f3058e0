/*
 * Summary view of one request detail: ids, recipients, status as both int and text, and its
 * attachment keys.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.Mailer
{
    public class MailerRequestDetailKeysDTO
    {
        public int Id { get; set; }

        public string MessageId { get; set; }

        public int? RequestId { get; set; }

        /// <summary>
        /// Plain int here, not the status enum used by MailerRequestDetailDTO.
        /// </summary>
        public int StatusId { get; set; }

        public string StatusText { get; set; }

        public string ToAddresses { get; set; }

        public List<MailerAttachmentKeysDTO> AttachmentsKeys { get; set; } = new List<MailerAttachmentKeysDTO>();

    } // END: MailerRequestKeysDTO
}
