/*
 * Holds three contract figures for a legal entity, all kept as unparsed strings.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public class LegalEntityActualContractTermsDTO
    {
        public string AnnualBilling { get; set; }
        public string EmployeeNumber { get; set; }
        public string AtecoCode { get; set; }
    }
}
