/*
 * Identifies a city by Istat code, name, postal code and county code.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.Geography
{
    public class CityDTOOut
    {
        public string Istat { get; set; }
        public string Name { get; set; }
        public string PostCode { get; set; }
        public string CountyCode { get; set; }
    }
}
