/*
 * Input shape for submitting a mail send: request-level defaults, scheduling and retry fields,
 * per-message Details and shared Attachments. It offers three ways to pick host settings, and
 * three computed flags read that choice from the default flag and the two codes.
 */
using System;
using System.Collections.Generic;
using galneRix.Com.Models.Enums.Mailer;

namespace galneRix.Com.Models.DTO.Mailer
{
    public class MailerSendRequestDTO
    {
        public bool UseDefaultHostSettings { get; set; }

        /// <summary>
        /// True when HostSettingsCode has any non-whitespace character, so "" or "  " gives false.
        /// </summary>
        public bool UseHostSettingsCode => !string.IsNullOrWhiteSpace(this.HostSettingsCode);

        public string HostSettingsCode { get; set; } = "";

        public bool UseReceiptHostSettingsCode => !string.IsNullOrWhiteSpace(this.ReceiptHostSettingsCode);

        public string ReceiptHostSettingsCode { get; set; } = "";

        /// <summary>
        /// True only when none of the other three choices is set. For example,
        /// UseDefaultHostSettings false, HostSettingsCode "  " and ReceiptHostSettingsCode "" give
        /// true, while any non-blank code gives false.
        /// </summary>
        public bool UseHostsCustomSettings => (
            !this.UseDefaultHostSettings &&
            !this.UseHostSettingsCode &&
            !this.UseReceiptHostSettingsCode
            );

        public MailerEnums.MailerRequestTypeEnum TypeId { get; set; }

        public string Code { get; set; } = "";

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

        public DateTime? ActivationDate { get; set; }

        public bool IsSync { get; set; }

        public bool IsReceiptExpected { get; set; }

        public int PriorityLevel { get; set; }

        public string KeyData { get; set; } = "";

        public string Description { get; set; } = "";

        public string Notes { get; set; } = "";

        /// <summary>
        /// Starts at 1, not 0.
        /// </summary>
        public short MaxSendingAttempts { get; set; } = 1;

        public string TimeSlotCode { get; set; } = "";

        /// <summary>
        /// Both settings objects start as new instances with empty strings, so a fresh object never
        /// has them null, even when a code is used.
        /// </summary>
        public MailerHostSettingsDTO HostSettings { get; set; } = new MailerHostSettingsDTO();

        public MailerReceiptHostSettingsDTO ReceiptHostSettings { get; set; } = new MailerReceiptHostSettingsDTO();

        public List<MailerSendRequestDetailDTO> Details { get; set; } = new List<MailerSendRequestDetailDTO>();

        public List<MailerSendAttachmentDTO> Attachments { get; set; } =
            new List<MailerSendAttachmentDTO>();
    } // END: MailerSendRequestDTO
}
