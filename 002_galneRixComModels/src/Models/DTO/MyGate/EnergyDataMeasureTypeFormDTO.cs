/*
 * Edit form for a measure type, where Code and Description are required while Id has no validation
 * and stays 0 unless set.
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyDataMeasureTypeFormDTO
    {
        public int Id { get; set; }
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string Code { get; set; }
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string Description { get; set; }
    }
}
