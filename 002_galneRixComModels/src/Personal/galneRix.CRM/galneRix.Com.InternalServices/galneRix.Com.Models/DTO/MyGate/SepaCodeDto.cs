/*
 * Pairs a code with a description; Required rejects null, empty or whitespace-only values for
 * both.
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SepaCodeDto
    {
        [Required(ErrorMessage = "Il campo Codice è obbligatorio")]
        public string Codice { get; set; }
        [Required(ErrorMessage = "Il campo Descrizione è obbligatorio")]
        public string Descrizione { get; set; }
    }
}
