/*
 * Input container whose mandatory members are the file path and the subject type. The customer's
 * identity and residence, the delivery site, consumption data and signature details are all
 * optional. The gas consumption category and class come from the enums brought in by the static
 * using, so they appear unqualified.
 */
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME12DTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_ME12_galneRix_Ragion_Sociale_Cliente_ContractCode
        /// Max length: 50
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// As an enum this is a value type and always holds a value, so validation accepts it even
        /// when left unset; it then reads as the enum's zero member.
        /// </summary>
        [Required]
        public SubjectTypeEnum SubjectType { get; set; }

        public string CustomerFullName { get; set; }

        public string CustomerBirthPlace { get; set; }

        public string CustomerBirthDate { get; set; }

        public string CustomerTaxCode { get; set; }

        public string CustomerCompleteAddress { get; set; }

        public string CustomerStreetNumber { get; set; }

        public string CustomerCity { get; set; }

        public string CustomerProvince { get; set; }

        public string CustomerPostalCode { get; set; }

        public bool DirectNetwork { get; set; }

        public string ContractCode { get; set; }

        public string ProposalCode { get; set; }

        public string PodCode { get; set; }

        public string DeliveryAddressStreetCompleteName { get; set; }

        public string DeliveryAddressStreetNumber { get; set; }

        public string DeliveryAddressCity { get; set; }

        public string DeliveryAddressProvince { get; set; }

        public string DeliveryAddressPostalCode { get; set; }

        /// <summary>
        /// Estimated consumption is text, so no numeric range or unit is enforced here.
        /// </summary>
        public string EstimatedAnnualConsumption { get; set; }

        public ConsumptionCategoryGasEnum ConsumptionCategory { get; set; }

        public ConsumptionClassGasEnum ConsumptionClass { get; set; }

        public string ShopName { get; set; }

        public string ContractSignatureCity { get; set; }

        public string ContractSignatureDate { get; set; }

    }
}
