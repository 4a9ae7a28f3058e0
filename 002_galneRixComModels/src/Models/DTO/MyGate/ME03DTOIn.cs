/*
 * A plain input container: a required FilePath checked through DataAnnotations, plus optional
 * string fields for the customer, its legal representative, the contract, the ATECO code and the
 * delivery site. The caller sets every value; nothing here is computed or cross-checked, so any
 * agreement between, say, the customer address and the delivery address has to be ensured before
 * the object is filled.
 */
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME03DTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_ME03_galneRix- Ragion_Sociale_Cliente_ContractCode
        /// Max length: 50
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        public string CustomerLegalRepresentativeName { get; set; }

        public string CustomerLegalRepresentativeTaxCode { get; set; }

        public string CustomerFullName { get; set; }

        public string CustomerVatCode { get; set; }

        public string CustomerTaxCode { get; set; }

        public string CustomerCity { get; set; }

        public string CustomerProvince { get; set; }

        public string CustomerZipCode { get; set; }

        public string CustomerCountry { get; set; }

        public string CustomerCompleteAddress { get; set; }

        public string ContractSignatureCity { get; set; }

        /// <summary>
        /// Kept as text rather than a date type, so no date format or range is enforced here; the
        /// value passes on exactly as given.
        /// </summary>
        public string ContractSignatureDate { get; set; }

        public string DeliveryAddressStreetCompleteName { get; set; }

        public string AtecoCode
        { get; set; }

        public string AtecoDescription { get; set; }

        public string ContractCode { get; set; }

        public string PodCode { get; set; }

        public string ShopName { get; set; }

        public string DeliveryAddressCity { get; set; }

        public string DeliveryAddressProvince { get; set; }

        public string DeliveryAddressPostalCode { get; set; }

        public string DeliveryAddressCountry { get; set; }

        public string MeasurerCode { get; set; }
    }
}
