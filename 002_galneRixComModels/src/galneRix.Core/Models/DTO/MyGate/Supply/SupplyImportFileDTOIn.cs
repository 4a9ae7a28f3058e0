/*
 * Input holding a single file name that must be present and non-empty.
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyImportFileDTOIn
    {
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string FileName { get; set; }
    }
}
