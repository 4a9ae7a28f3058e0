/*
 * Profile summary for the reserved area: contract and customer codes, names, tax and VAT codes,
 * location, and integer subject type and address number.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class ReservedAreaProfileDTOOut
    {
        public string ContractCode { get; set; }
        public string CustomerCode { get; set; }
        public string BusinessName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string TaxCode { get; set; }
        public string VatCode { get; set; }
        public string City { get; set; }
        public string Province { get; set; }
        public int SubjectType { get; set; }
        public int AddressNumber { get; set; }
    }
}
