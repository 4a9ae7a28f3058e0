/*
 * Plain data holder of four nullable strings, including a phone number and a text, with no
 * defaults.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPCRMSmsDTOOut
    {
        public string? DA { get; set; }
        public string? A { get; set; }
        public string? NumeroTelefono { get; set; }
        public string? Testo { get; set; }
    }
}
