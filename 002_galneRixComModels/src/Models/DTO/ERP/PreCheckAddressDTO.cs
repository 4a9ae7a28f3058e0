/*
 * Holds the city and county code pair for an address pre-check, as plain strings.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public class PreCheckAddressDTO
    {
        public string City {  get; set; }
        public string CountyCode {  get; set; }
    }
}
