/*
 * Bundles the data for sending a document by mail and for archiving that sending, and creates both
 * parts non-null. Both parts repeat SendingType, RecipientContact and SenderContact, and nothing
 * here copies one part into the other, so each must be filled on its own.
 * SendArchiveDocumentDTOOut returns the subject and body that ArchiveDocumentMailUpDTO also
 * carries.
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SendArchiveDocumentMailUpDTOIn
    {
        public SendDocumentMailUpDTO SendDocumentDTO { get; set; } = new SendDocumentMailUpDTO();
        public ArchiveDocumentMailUpDTO ArchiveDocumentDTO { get; set; } = new ArchiveDocumentMailUpDTO();
    }

    public class SendDocumentMailUpDTO
    {
        public string SendingType { get; set; }
        public string RequestCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerSurname { get; set; }
        public string BodyId { get; set; }
        public string RecipientContact { get; set; }
        public string SenderContact { get; set; }
        public string FileName { get; set; }
        public string ReservedAreaUrlParameterName { get; set; }
        public string TemplateName { get; set; }
    }

    public class ArchiveDocumentMailUpDTO
    {
        public string SendingType { get; set; }
        public string SalesAgent { get; set; }
        public string CustomerCode { get; set; }
        public string RecipientContact { get; set; }
        public string SenderContact { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }

    public class SendArchiveDocumentDTOOut
    {
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
