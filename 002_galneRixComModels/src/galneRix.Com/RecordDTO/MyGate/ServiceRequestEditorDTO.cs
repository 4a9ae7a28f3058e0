/*
 * Holds the service type and request type selections of a service request editor. Each starts as a
 * new Select2DTO, so it is not null until reassigned, and carries SelectValid with its
 * required-field message.
 */
using System.ComponentModel.DataAnnotations;
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ServiceRequestEditorDTO
    {
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ServiceTypeSelect { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ServiceRequestTypeSelect { get; set; } = new Select2DTO();
    }
}
