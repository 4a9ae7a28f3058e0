/*
 * One message within a mail request, holding its own recipients, subject, body, receipt path,
 * status, retry data and attachments. RequestId links it back to the parent request.
 */
using System;
using System.Collections.Generic;
using galneRix.Com.Models.Enums.Mailer;

namespace galneRix.Com.Models.DTO.Mailer
{
    public class MailerRequestDetailDTO
    {
        public int Id { get; set; } = -1;

        /// <summary>
        /// Nullable, yet it defaults to -1 like Id, so a new instance holds -1 rather than null.
        /// </summary>
        public int? RequestId { get; set; } = -1;

        public string MessageId { get; set; } = "";

        public string ToAddresses { get; set; } = "";

        public string ToNames { get; set; } = "";

        public string CcAddresses { get; set; } = "";

        public string CcNames { get; set; } = "";

        public string BccAddresses { get; set; } = "";

        public string BccNames { get; set; } = "";

        public string Subject { get; set; } = "";

        public string Body { get; set; } = "";

        public string ReceiptPath { get; set; } = "";

        public MailerEnums.MailerRequestStatusTypeEnum StatusId { get; set; }

        public bool IsBodyHtml { get; set; }

        public bool IsReceiptExpected { get; set; }

        public short SendingAttemptsCount { get; set; }

        public string SendingAttemptResult { get; set; } = "";

        /// <summary>
        /// The only nullable string here, with no initializer, so it starts null while the other
        /// strings start empty.
        /// </summary>
        public string? KeyData { get; set; }

        public DateTime LastUpdateDate { get; set; }

        public List<MailerAttachmentDTO> Attachments { get; set; } = new List<MailerAttachmentDTO>();
    } // END: MailerRequestDTO
}
