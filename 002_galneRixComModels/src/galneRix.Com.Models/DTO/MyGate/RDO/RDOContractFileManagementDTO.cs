/*
 * Form model for uploading the signed contract of one offer header.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using System.ComponentModel.DataAnnotations;


namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOContractFileManagementDTO
    {
        public int OfferHeaderId { get; set; }

        /// <summary>
        /// ValidateComplexType makes validation descend into the FileDTO's own annotations, and
        /// RequiredObject attaches the given message to this property.
        /// </summary>
        [ValidateComplexType]
        [RequiredObject(ErrorMessage = "Contratto firmato obbligatorio")]
        public FileDTO SignedContractFileBytes { get; set; }
    }
}
