using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME234DTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_ME234_galneRix_Ragion_Sociale_Cliente_ContractCode
        /// Max length: 50
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// customer fullname legal representative
        /// </summary>
        public string CustomerLegalRepresentativeName { get; set; }

        /// <summary>
        /// customer fullname legal representative tax code
        /// </summary>
        public string CustomerLegalRepresentativeTaxCode { get; set; }

        /// <summary>
        /// customer fullname
        /// </summary>
        public string CustomerFullName { get; set; }

        /// <summary>
        /// customer vat code
        /// </summary>
        public string CustomerVatCode { get; set; }

        /// <summary>
        /// customer city
        /// </summary>
        public string CustomerCity { get; set; }

        /// <summary>
        /// customer province
        /// </summary>
        public string CustomerProvince { get; set; }

        /// <summary>
        /// customer zipcode
        /// </summary>
        public string CustomerZipCode { get; set; }

        /// <summary>
        /// customer country
        /// </summary>
        public string CustomerCountry { get; set; }

        /// <summary>
        /// customer street number
        /// </summary>
        public string CustomerStreetNumber { get; set; }

        /// <summary>
        /// customer tax code
        /// </summary>
        public string CustomerTaxCode { get; set; }

        /// <summary>
        /// customer complete address
        /// </summary>
        public string CustomerCompleteAddress { get; set; }

        public string ContractSignatureCity { get; set; }

        public string ContractSignatureDate { get; set; }

        /// <summary>
        /// delivery address street complete name
        /// </summary>
        public string DeliveryAddressStreetCompleteName { get; set; }

        public string AtecoCode
        { get; set; }

        /// <summary>
        /// contract code
        /// </summary>
        public string ContractCode
        { get; set; }

        public string PodCode { get; set; }

        public string ShopName { get; set; }

        public string DeliveryAddressCity { get; set; }

        public string DeliveryAddressProvince { get; set; }

        public string DeliveryAddressPostalCode { get; set; }

        public string DeliveryAddressStreetNumber { get; set; }
    }
}
