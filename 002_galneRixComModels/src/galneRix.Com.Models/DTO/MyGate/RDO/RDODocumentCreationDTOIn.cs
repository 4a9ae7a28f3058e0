/*
 * Input for storing one document against an offer header, with the raw bytes, the file name, the
 * uploading user and a document type enum.
 */
using galneRix.Com.Models.Enums.MyGate;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDODocumentCreationDTOIn
    {
        public int RDOOfferHeaderId { get; set; }

        public int MyGateUserId { get; set; }

        public byte[] FileContent { get; set; }

        public string FileName { get; set; }

        public MyGateEnums.RDODocumentTypeEnum DocumentType { get; set; }

    }
}
