/*
 * Backs a document print form. It has three selection boxes, the document as base64 text or a file
 * path with frame sizes for display, a signed upload, signing and sending flags, and a privacy
 * section. SignatureTypeSelect must pass SelectValid, and SignedDocument is required only when
 * RequireSignedDocument is true. ValidateComplexType marks SignedDocument and PrivacyAuthorization
 * for nested validation.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.Enums.MyGate;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentPrintDTO
    {
        //Start Doc Info 
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO SignatureTypeSelect { get; set; } = new Select2DTO();
        /// <summary>
        /// The three Select2DTO properties are created eagerly, so a form binding to them never
        /// meets a null holder before a choice is made.
        /// </summary>
        public Select2DTO SendTypeSelect { get; set; } = new Select2DTO();
        public Select2DTO ContractSendingTypeSelect { get; set; } = new Select2DTO();
        public string Base64Data { get; set; } = null;

        public string FilePath { get; set; }
        public string IFrameWidth { get; set; }

        public string IFrameHeight { get; set; }

        /// <summary>
        /// RequiredObjectIf names RequireSignedDocument by string, so that string has to match the
        /// property name and change with any rename.
        /// </summary>
        [RequiredObjectIf("RequireSignedDocument", true, ErrorMessage = "Documento Firmato obbligatorio")]
        [ValidateComplexType]
        public FileDTO SignedDocument { get; set; }



        //END Doc Info
        //START Data
        public bool IsSignedWithFea { get; set; }

        /// <summary>
        /// These flags have no initializer and all start false, so on a new object no signed
        /// document is required.
        /// </summary>
        public bool IsFeaSendingEmail { get; set; }
        public string ContractEmail { get; set; }
        public bool RequireSignedDocument { get; set; }
        public bool IsCallCenter { get; set; }

        public bool IsBoilerMaintenanceService { get; set; }
        /// <summary>
        /// DocumentSendingType has no initializer and starts at the enum's zero value.
        /// </summary>
        public MyGateEnums.DocumentSendingType DocumentSendingType { get; set; }
        //END Data
        [ValidateComplexType]
        public PrivacyAuthorizationPrintDocumentDTO PrivacyAuthorization { get; set; } = new PrivacyAuthorizationPrintDocumentDTO();





    }
}
