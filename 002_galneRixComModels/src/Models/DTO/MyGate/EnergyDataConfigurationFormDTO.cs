/*
 * Form model for a username and password pair, where both fields are required and share the same
 * validation message.
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyDataConfigurationFormDTO
    {
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string Username { get; set; }
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string Password { get; set; }
    }
}
