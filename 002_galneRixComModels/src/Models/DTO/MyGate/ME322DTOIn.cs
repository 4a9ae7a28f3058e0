/*
 * Input container with a required file path, subject type and service type, followed by optional
 * text for the customer's identity, birth data and residence, the legal representative, the ATECO
 * code, the delivery site down to staircase, floor and internal, and the signature details. All
 * values are set by the caller and nothing is derived or cross-checked here.
 */
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;


namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME322DTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_ME322-2Cambio_galneRix- Ragion_Sociale_Cliente_ContractCode
        /// Max length: 50
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// Both enums are value types, so the Required attribute cannot see them as missing; an
        /// unset one passes validation holding its zero member.
        /// </summary>
        [Required]
        public SubjectTypeEnum SubjectType { get; set; }

        [Required]
        public ServiceTypeEnum ServiceType { get; set; }

        public string CustomerFullname { get; set; }

        public string CustomerCompleteAddress { get; set; }

        public string CustomerLegalRepresentativeName { get; set; }

        public string CustomerLegalRepresentativeTaxCode { get; set; }

        public string CustomerTaxCode { get; set; }

        public string CustomerVatCode { get; set; }

        public string CustomerCity { get; set; }

        public string CustomerProvince { get; set; }

        public string CustomerPostalCode { get; set; }

        public string CustomerStreetNumber { get; set; }

        public string CustomerCountry { get; set; }

        public string CustomerBirthPlace { get; set; }

        public string CustomerBirthProvince { get; set; }

        /// <summary>
        /// Birth date stays text; no date format is checked.
        /// </summary>
        public string CustomerBirthDate { get; set; }

        public string AtecoCode { get; set; }

        public string DeliveryAddressStreetCompleteName { get; set; }

        public string DeliveryAddressPostalCode { get; set; }

        public string DeliveryAddressStreetNumber { get; set; }

        public string DeliveryAddressCity { get; set; }

        public string DeliveryAddressProvince { get; set; }

        public string DeliveryAddressCountry { get; set; }

        public string DeliveryAddressStaircase { get; set; }

        public string DeliveryAddressFloor { get; set; }

        public string DeliveryAddressInternal { get; set; }

        /// <summary>
        /// Legal-representative data appears twice: in these two fields and in the
        /// Customer-prefixed pair above. Nothing ties the pairs together, so a consumer reading one
        /// pair sees nothing written only to the other.
        /// </summary>
        public string LegalRepresentativeName { get; set; }

        public string LegalRepresentativeTaxCode { get; set; }

        public string ContractSignatureDate { get; set; }

        public string ContractSignatureCity { get; set; }

    }
}
