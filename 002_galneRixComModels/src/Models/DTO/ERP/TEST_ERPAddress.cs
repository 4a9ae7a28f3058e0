/*
 * Holds a structured address whose string fields default to empty rather than null. It adds one
 * computed property that joins the street type and street name.
 */
using galneRix.Com.Models.DTO.ERP;
using static galneRix.Com.Models.Enums.Com.Enums;

namespace galneRix.Com.Models.DTO.ERP
{
    public class TEST_ERPAddress
    {
        public int Number { get; set; }
        public int AddressNumber { get; set; }
        public string StreetType { get; set; } = string.Empty;
        public string StreetName { get; set; } = string.Empty;
        /// <summary>
        /// Builds the street text on every read, adding only the parts that are not blank. For
        /// example, "Via" and "Roma" give "Via Roma", while a blank type with "Roma" gives "Roma".
        /// When both parts are blank the result is "", not null.
        /// </summary>
        public string? CompleteStreetName
        {
            get
            {
                string str = "";
                if (!string.IsNullOrWhiteSpace(StreetType))
                {
                    // The trailing space is added only when a type is present; a type with a blank
                    // name therefore yields "Via " with the space kept.
                    str += StreetType + " ";
                }
                if (!string.IsNullOrWhiteSpace(StreetName))
                {
                    str += StreetName;
                };
                return str;
            }
        }
        public string AddressNumberExtension { get; set; } = string.Empty;
        public string Staircase { get; set; } = string.Empty;
        public string Floor { get; set; } = string.Empty;
        public string Internal { get; set; } = string.Empty;
        public string PostalCode { get; set; } = string.Empty;
        public string Istat { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
        public string Province { get; set; } = string.Empty;
        public string CountryCode { get; set; } = string.Empty;
        public string? RegionCode { get; set; }
    }
}
