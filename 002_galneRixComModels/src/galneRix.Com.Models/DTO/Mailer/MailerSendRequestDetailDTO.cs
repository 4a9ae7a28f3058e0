/*
 * One message entry within a send request: recipients, subject, body, receipt options and its own
 * attachments.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.Mailer
{
    public class MailerSendRequestDetailDTO
    {
        public string ToAddresses { get; set; } = "";

        public string ToNames { get; set; } = "";

        public string CcAddresses { get; set; } = "";

        public string CcNames { get; set; } = "";

        public string BccAddresses { get; set; } = "";

        public string BccNames { get; set; } = "";

        public string Subject { get; set; } = "";

        public string Body { get; set; } = "";

        /// <summary>
        /// KeyData and MessageId have no initializer, so they start null while the other strings
        /// start empty.
        /// </summary>
        public string KeyData { get; set; }

        public string MessageId { get; set; }

        public string ReceiptPath { get; set; } = "";

        public bool IsBodyHtml { get; set; }

        public bool IsReceiptExpected { get; set; }

        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        public List<MailerSendAttachmentDTO> Attachments { get; set; } =
            new List<MailerSendAttachmentDTO>();
    } // END: MailerSendRequestDetailDTO
}
