/*
 * Extends the mail host settings with tag strings for receipt states, keeping the refused tags as
 * one semicolon-joined string.
 */
using System;

namespace galneRix.Com.Models.DTO.Mailer
{
    public class MailerReceiptHostSettingsDTO : MailerHostSettingsDTO
    {
        public string ReceiptConfirmedTag { get; set; } = "";

        public string ReceiptReceivedTag { get; set; } = "";

        public string ReceiptUndeliverableTag { get; set; } = "";

        public string ReceiptRefusedTags { get; set; } = "";

        /// <summary>
        /// Array view over ReceiptRefusedTags. Reading "a;b" gives ["a","b"], and the default ""
        /// gives one empty element. Setting null stores "".
        /// </summary>
        public string[] ReceiptRefusedTagsArray
        {
            get
            {
                return this.ReceiptRefusedTags.Split(';');
            } // END get
            set
            {
                this.ReceiptRefusedTags = value == null ? "" : string.Join(";", value);
            }
        } // END: ReceiptRefusedTagsArray

    } // END: MailerReceiptHostSettingsDTO
}
