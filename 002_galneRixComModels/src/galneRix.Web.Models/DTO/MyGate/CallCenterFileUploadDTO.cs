/*
 * Backs a call center upload form: the Required attributes list the mandatory inputs, and the
 * audio bytes travel in FileAudioData, which has no attribute. The trailing flags carry no
 * validation and default to false.
 */
using galneRix.Com.Models.DataAnnotation;
using System;
using System.ComponentModel.DataAnnotations;
namespace galneRix.Com.Models.DTO.MyGate
{
    public class CallCenterFileUploadDTO
    {
        public bool IsFirstCall { get; set; }

        /// <summary>
        /// Required here also rejects empty and whitespace-only strings.
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string? ProvenanceCampaign { get; set; }

        /// <summary>
        /// Nullable so that Required can fail when no contact is given; ScriptId follows the same
        /// pattern.
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public int? ContactId { get; set; }

        [Required(ErrorMessage = "Campo obbligatorio")]
        public DateTime? ExecutionTime { get; set; }

        [Required(ErrorMessage = "Campo obbligatorio")]
        public string? ContractCode { get; set; }

        [Required(ErrorMessage = "Campo obbligatorio")]
        public int UserId { get; set; }

        [Required(ErrorMessage = "Campo obbligatorio")]
        public string? FileAudioName { get; set; }

        public string? Notes { get; set; }

        [Required(ErrorMessage = "Campo obbligatorio")]
        public int? ScriptId { get; set; }

        [Required(ErrorMessage = "Campo obbligatorio")]
        public string? Status { get; set; }

        public byte[]? FileAudioData { get; set; }

        public bool IsCallCenter { get; set; }

        public bool IsRs { get; set; }

        public bool IsDynamicPage { get; set; }

        public bool IsContractualChange { get; set; }

        public bool IsContractualChangeArchive { get; set; }
    }
}
