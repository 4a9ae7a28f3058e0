/*
 * One mail attachment record keyed by Id and TenantId, optionally linked to a request and a
 * detail, with an alias and a file path.
 */
namespace galneRix.Com.Models.DTO.Mailer
{
    public class MailerAttachmentDTO
    {
        public int Id { get; set; }

        public short TenantId { get; set; }

        public int? RequestId { get; set; }

        public int? DetailId { get; set; }

        public string? FileAlias { get; set; }

        public string FilePath { get; set; } = "";

    } // END: MailerAttachmentDTO
}
