/*
 * Holds one record of invoice PDF mail content: an integer key, a subject, a text, a default flag
 * and a fixed set of ten attachment slots, each slot stored as a separate path property and name
 * property.
 */
namespace galneRix.Com.Models.DTO.Mailer
{
    public class InvoicePdfContent
    {
        /// <summary>
        /// Auto incrementing key of MailerInvoicePdfContents table
        /// </summary>
        public int Id { get; set; }

        public string Subject { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// Has this Content been signed as Default
        /// </summary>
        public bool IsDefault { get; set; }

        #region Files to be Attached
        
        /// <summary>
        /// Slot N is PathAttachmentN together with NameAttachmentN. None of these properties has an
        /// initializer, so unused slots stay null. Handling more than ten attachments would need
        /// new property pairs.
        /// </summary>
        public string PathAttachment1 { get; set; }

        public string NameAttachment1 { get; set; }
        
        public string PathAttachment2 { get; set; }

        public string NameAttachment2 { get; set; }

        public string PathAttachment3 { get; set; }

        public string NameAttachment3 { get; set; }

        public string PathAttachment4 { get; set; }

        public string NameAttachment4 { get; set; }

        public string PathAttachment5 { get; set; }

        public string NameAttachment5 { get; set; }

        public string PathAttachment6 { get; set; }

        public string NameAttachment6 { get; set; }

        public string PathAttachment7 { get; set; }

        public string NameAttachment7 { get; set; }

        public string PathAttachment8 { get; set; }

        public string NameAttachment8 { get; set; }

        public string PathAttachment9 { get; set; }

        public string NameAttachment9 { get; set; }

        public string PathAttachment10 { get; set; }

        public string NameAttachment10 { get; set; }

        #endregion
    }
}
