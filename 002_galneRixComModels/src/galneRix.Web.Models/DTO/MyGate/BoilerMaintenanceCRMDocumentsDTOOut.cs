/*
 * Pairs a SendingType with a Contact value, both optional strings.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceCRMDocumentsDTOOut
    {
        public string? SendingType { get; set; }

        public string? Contact { get; set; }
    }
}
