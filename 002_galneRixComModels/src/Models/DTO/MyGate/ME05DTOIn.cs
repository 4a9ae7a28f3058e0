using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME05DTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_ME05_galneRix_Ragion_Sociale_Cliente_ContractCode
        /// Max length: 50
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// customer fullname legal representative
        /// </summary>
        public string CustomerLegalRepresentativeName { get; set; }

        /// <summary>
        /// customer fullname
        /// </summary>
        public string CustomerFullName { get; set; }

        /// <summary>
        /// customer vat code
        /// </summary>
        public string CustomerVatCode { get; set; }

        /// <summary>
        /// customer complete address
        /// </summary>
        public string CustomerCompleteAddress { get; set; }

        /// <summary>
        /// contract signature city
        /// </summary>
        public string ContractSignatureCity { get; set; }

        /// <summary>
        /// contract signature date
        /// </summary>
        public string ContractSignatureDate { get; set; }

        /// <summary>
        /// delivery address street complete name
        /// </summary>
        public string DeliveryAddressStreetCompleteName { get; set; }

        public string AtecoCode { get; set; }

        /// <summary>
        /// contract code
        /// </summary>
        public string ContractCode { get; set; }

        /// <summary>
        /// Pod/Pdr code
        /// </summary>
        public string PodCode { get; set; }

        /// <summary>
        /// shop name
        /// </summary>
        public string ShopName { get; set; }


    }
}
