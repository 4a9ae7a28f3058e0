/*
 * Attachment key view with Id, optional request and detail links and an alias, but no tenant or
 * file path.
 */
namespace galneRix.Com.Models.DTO.Mailer
{
    public class MailerAttachmentKeysDTO
    {
        public int Id { get; set; }

        public int? RequestId { get; set; }

        public int? DetailId { get; set; }

        public string? FileAlias { get; set; }


    } // END: MailerAttachmentKeysDTO
}
