/*
 * Full shape of a mail request. Request-level sender, recipients, subject and body carry the
 * Default suffix, alongside type, status, scheduling, retry, host and time-slot fields.
 * Per-message entries sit in Details and shared files in Attachments.
 */
using System;
using System.Collections.Generic;
using galneRix.Com.Models.Enums.Mailer;

namespace galneRix.Com.Models.DTO.Mailer
{
    public class MailerRequestDTO
    {
        /// <summary>
        /// Defaults to -1 rather than 0, so a new instance keeps -1 until an Id is assigned.
        /// </summary>
        public int Id { get; set; } = -1;

        public short TenantId { get; set; }

        public MailerEnums.MailerRequestTypeEnum TypeId { get; set; }

        public MailerEnums.MailerRequestStatusTypeEnum StatusId { get; set; }

        public string? Code { get; set; }

        public string FromAddress { get; set; } = "";

        public string FromName { get; set; } = "";

        public string ToAddressesDefault { get; set; } = "";

        public string ToNamesDefault { get; set; } = "";

        public string CcAddressesDefault { get; set; } = "";

        public string CcNamesDefault { get; set; } = "";

        public string BccAddressesDefault { get; set; } = "";

        public string BccNamesDefault { get; set; } = "";

        public string SubjectDefault { get; set; } = "";

        public string BodyDefault { get; set; } = "";

        public MailerEnums.MailerMessageTypeEnum MessageTypeId { get; set; }

        public bool SubjectWithMessageId { get; set; }

        public bool IsBodyHtmlDefault { get; set; }

        /// <summary>
        /// ActivationDate, StartDate, EndDate and SendingAttemptsNextDate are nullable and start
        /// null.
        /// </summary>
        public DateTime? ActivationDate { get; set; }

        public bool IsSync { get; set; }

        public bool IsReceiptExpected { get; set; }

        public int PriorityLevel { get; set; }

        public short SendingAttemptsCount { get; set; }

        public DateTime? SendingAttemptsNextDate { get; set; }

        /// <summary>
        /// Unlike the other strings here, it has no initializer and starts null.
        /// </summary>
        public string SendingAttemptResult { get; set; }

        public string KeyData { get; set; } = "";

        public string Description { get; set; } = "";

        public string Notes { get; set; } = "";

        public string Host { get; set; } = "";

        public string ReceiptHost { get; set; } = "";

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Defaults to 1, while SendingAttemptsCount starts at 0.
        /// </summary>
        public short MaxSendingAttempts { get; set; } = 1;

        public string TimeSlotCode { get; set; } = "";

        public string HostSettingsCode { get; set; } = "";

        public string ReceiptHostSettingsCode { get; set; } = "";

        /// <summary>
        /// Both lists start empty instead of null, so callers can add to them directly on a new
        /// instance.
        /// </summary>
        public List<MailerRequestDetailDTO> Details { get; set; } = new List<MailerRequestDetailDTO>();

        public List<MailerAttachmentDTO> Attachments { get; set; } = new List<MailerAttachmentDTO>();
    } // END: MailerRequestDTO
}
