/*
 * Holds a lighter print model: a file path or base64 content with frame sizes, a send-type
 * selection, a signed upload, the sending type, a target email and the logged user's email. It
 * carries no validation attributes, so nothing here forces SignedDocument or Email to be present.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.Enums.MyGate;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentPrintLightDTO
    {
        public string FilePath { get; set; }
        /// <summary>
        /// SendTypeSelect is created eagerly, while SignedDocument starts null.
        /// </summary>
        public Select2DTO SendTypeSelect { get; set; } = new Select2DTO();
        public string Base64Data { get; set; } = null;
        public string IFrameWidth { get; set; }

        public string IFrameHeight { get; set; }

        public FileDTO SignedDocument { get; set; }

        public MyGateEnums.DocumentSendingType DocumentSendingType { get; set; }

        public string Email { get; set; }
        public bool IsCallCenter { get; set; }
        public string LoggedUserEmail { get; set; }

    }
}
