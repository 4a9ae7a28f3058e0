using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME214DTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_RU_galneRix_Ragion_Sociale_Cliente_ContractCode
        /// Max length: 50
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        [Required]
        public string ServiceRequestType { get; set; }

        /// <summary>
        /// customer fullname
        /// </summary>
        public string CustomerFullname { get; set; }

        /// <summary>
        /// customer complete address
        /// </summary>
        public string CustomerCompleteAddress { get; set; }

        /// <summary>
        /// customer fullname legal representative
        /// </summary>
        public string CustomerLegalRepresentativeName { get; set; }

        /// <summary>
        /// customer fullname legal representative tax code
        /// </summary>
        public string CustomerLegalRepresentativeTaxCode { get; set; }

        /// <summary>
        /// customer Tax Code
        /// </summary>
        public string CustomerTaxCode { get; set; }

        /// <summary>
        /// customer Vat Code
        /// </summary>
        public string CustomerVatCode { get; set; }

        /// <summary>
        /// pod code
        /// </summary>
        public string PodCode { get; set; }

        /// <summary>
        /// delivery address street complete name
        /// </summary>
        public string DeliveryAddressStreetCompleteName { get; set; }

        /// <summary>
        /// delivery address postal code
        /// </summary>
        public string DeliveryAddressPostalCode { get; set; }

        /// <summary>
        /// delivery address street number
        /// </summary>
        public string DeliveryAddressStreetNumber { get; set; }

        /// <summary>
        /// delivery address city
        /// </summary>
        public string DeliveryAddressCity { get; set; }

        /// <summary>
        /// delivery address province
        /// </summary>
        public string DeliveryAddressProvince { get; set; }

        /// <summary>
        /// delivery address country
        /// </summary>
        public string DeliveryAddressCountry { get; set; }

        /// <summary>
        /// telephone
        /// </summary>
        public string Telephone { get; set; }

        /// <summary>
        /// fax
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// email forward
        /// </summary>
        public string EmailForward { get; set; }

        /// <summary>
        /// residential complete street name
        /// </summary>
        public string ResidentialCompleteStreetName { get; set; }

        /// <summary>
        /// residential postal code
        /// </summary>
        public string ResidentialPostalCode { get; set; }

        /// <summary>
        /// residential city
        /// </summary>
        public string ResidentialCity { get; set; }

        /// <summary>
        /// residential province
        /// </summary>
        public string ResidentialProvince { get; set; }

        /// <summary>
        /// residential country
        /// </summary>
        public string ResidentialCountry { get; set; }

        /// <summary>
        /// customer presence
        /// </summary>
        public bool CustomerPresence { get; set; }

        public ContractTypePowerEnum ContractTypePower { get; set; }

        /// <summary>
        /// commodity sector
        /// </summary>
        public string CommoditySector { get; set; }

        /// <summary>
        /// code type seasonality
        /// </summary>
        public string CodeTypeSeasonality { get; set; }

        /// <summary>
        /// starting seasonality date
        /// </summary>
        public string ContractStartDateSeasonality { get; set; }

        /// <summary>
        /// starting end date
        /// </summary>
        public string ContractEndDateSeasonality { get; set; }

        /// <summary>
        /// contract used power
        /// </summary>
        public decimal ContractUsedPower { get; set; }

        public string EstimatedAnnualConsumption { get; set; }

        /// <summary>
        /// tension level
        /// </summary>
        public TensionLevelEnum TensionLevel { get; set; }

        /// <summary>
        /// disconnectability type
        /// </summary>
        public DisconnectabilityTypeEnum DisconnectabilityType { get; set; }

        /// <summary>
        /// villages lifting
        /// </summary>
        public bool LiftingPeople { get; set; }

        /// <summary>
        /// contract signature date
        /// </summary>
        public string ContractSignatureDate { get; set; }

        /// <summary>
        /// contract signature city
        /// </summary>
        public string ContractSignatureCity { get; set; }


    }
}
