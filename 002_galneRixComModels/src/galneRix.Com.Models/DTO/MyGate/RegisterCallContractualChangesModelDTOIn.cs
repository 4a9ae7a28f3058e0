/*
 * Input for registering a call about contractual changes; data annotations require every field
 * except Note, and File is validated as a nested object.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class RegisterCallContractualChangesModelDTOIn
    {
        [Required]
        public string ContractIdentifier { get; set; }

        [Required]
        public string CallNumber { get; set; }

        [Required]
        public string ScriptId { get; set; }

        [Required]
        public string ContactId { get; set; }

        [Required]
        public string State { get; set; }

        /// <summary>
        /// Required cannot reject a non-nullable int, so any UserId, 0 included, passes this check.
        /// </summary>
        [Required]
        public int UserId { get; set; }

        [Required]
        public DateTime? ExecutionDate { get; set; }

        public string Note { get; set; }

        [Required]
        public string AdvertisingOrigin { get; set; }

        /// <summary>
        /// Required rejects empty strings by default, so the string.Empty default fails validation
        /// until a value is set.
        /// </summary>
        [Required]
        public string ArchiveId { get; set; } = string.Empty;

        [ValidateComplexType]
        public FileDTO File { get; set; } = new FileDTO();
    }
}
