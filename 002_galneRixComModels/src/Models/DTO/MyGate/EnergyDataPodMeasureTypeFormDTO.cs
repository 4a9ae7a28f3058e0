/*
 * Form for a pod–measure type link: the pod and the measure type are chosen through Select2DTO
 * selectors checked by SelectValid, and EtrmProfileName is required.
 */
using System.ComponentModel.DataAnnotations;
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyDataPodMeasureTypeFormDTO
    {
        public int PodMeasureTypeId { get; set; }
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO PodSelect { get; set; } = new Select2DTO();
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO MeasureTypeSelect { get; set; } = new Select2DTO();
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string EtrmProfileName { get; set; }
    }
}
