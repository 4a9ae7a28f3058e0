/*
 * One code entry: Codice with its Descrizione, both optional strings.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class CodiceInsolutoSepaDTO
    {
        public string? Codice { get; set; }

        public string? Descrizione { get; set; }
    }
}
