/*
 * Carries one site inspection record as flat properties: customer identity and birth data,
 * residential and working place addresses, contact details, attorney data, signature place and
 * date, and creation metadata. The class has no logic, and every value is set and read directly by
 * its users.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Sommario:
    ///     Rappresenta l'entity SiteInspectionData
    /// </summary>
    public class ServiceReaderSiteInspectionDataDTO
    {
        public int Id { get; set; }
        public string ServiceCode { get; set; }
        public string ServiceType { get; set; }
        public string LorlevexCustomerType { get; set; }
        public string CustomerCode { get; set; }
        /// <summary>
        /// CustomerType is an int and LorlevexCustomerType is a string; both exist side by side,
        /// and nothing here links or converts one to the other.
        /// </summary>
        public int CustomerType { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string FiscalCode { get; set; }
        public string Vatcode { get; set; }
        public string BirthCountry { get; set; }
        public string BirthCounty { get; set; }
        public string BirthPlace { get; set; }
        /// <summary>
        /// DateTime is not nullable here, so an unset birth date reads as DateTime.MinValue rather
        /// than null; the same holds for SignatureDate and DateCreated.
        /// </summary>
        public DateTime BirthDate { get; set; }
        public string ResidentialStreetType { get; set; }
        public string ResidentialStreetName { get; set; }
        /// <summary>
        /// The street number is an int, so a missing number reads as 0, while any suffix goes as
        /// text in ResidentialExtendedStreetNo; WorkingPlaceStreetNo follows the same split.
        /// </summary>
        public int ResidentialStreetNo { get; set; }
        public string ResidentialExtendedStreetNo { get; set; }
        public string ResidentialCity { get; set; }
        public string ResidentialCounty { get; set; }
        public string ResidentialZipCode { get; set; }
        public string ResidentialCountry { get; set; }
        public string Phone { get; set; }
        public string MobilePhone { get; set; }
        public string Email { get; set; }
        public string TelephoneAvailability { get; set; }
        public string AttorneyFullName { get; set; }
        public string AttorneyFiscalCode { get; set; }
        public string AttorneyEmail { get; set; }
        public string WorkingPlaceStreetType { get; set; }
        public string WorkingPlaceStreetName { get; set; }
        public int WorkingPlaceStreetNo { get; set; }
        public string WorkingPlaceExtendedStreetNo { get; set; }
        public string WorkingPlaceCity { get; set; }
        public string WorkingPlaceCounty { get; set; }
        public string WorkingPlaceZipCode { get; set; }
        public string WorkingPlaceCountry { get; set; }
        public string SignaturePlace { get; set; }
        public DateTime SignatureDate { get; set; }
        public DateTime DateCreated { get; set; }
        public int UserIdCreated { get; set; }
        public string EmailPec { get; set; }
        public string FiscalServiceType { get; set; }
    }
}
