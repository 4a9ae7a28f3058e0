/*
 * Holds a message subject and content, both optional strings.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceMailSmsModelDTOOut
    {
        public string? Subject { get; set; }

        public string? Content { get; set; }
    }
}
