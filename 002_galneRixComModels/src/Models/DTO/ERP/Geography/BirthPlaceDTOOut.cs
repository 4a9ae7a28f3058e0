/*
 * A birthplace given as city, country code and county code strings.
 */
namespace galneRix.Com.Models.DTO.ERP.Geography;

public class BirthPlaceDTOOut
{
    public string City { get; set; }
    public string CountryCode { get; set; }
    public string CountyCode { get; set; }
}
