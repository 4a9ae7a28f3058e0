/*
 * Holds a boiler company's name, tax identifiers and phone; every field is nullable, including Id.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerCompanyDTO
    {
        public int? Id { get; set; }

        public string? Name { get; set; }

        public string? FiscalCode { get; set; }

        public string? VATNumber { get; set; }

        public string? PhoneNumber { get; set; }
    }
}
