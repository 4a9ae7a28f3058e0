/*
 * Edit form for a pod, in which every field except Id is validated.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyDataPodFormDTO
    {
        public int Id { get; set; }
        [Required(ErrorMessage = "Campo obbligatorio")]
        [RegularExpression(@"IT[0-9]{3}E[0-9A-Z]{8}", ErrorMessage = "Campo contiene valori errati")]
        public string Code { get; set; }
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string Description { get; set; }
        /// <summary>
        /// Nullable so that an unset date stays null and Required can reject it.
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public DateTime? LastExecutionDate { get; set; }
    }
}
