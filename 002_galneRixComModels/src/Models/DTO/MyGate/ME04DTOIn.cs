using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME04DTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_ME04_+ nome store
        /// Max length: 50
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        public bool IsDelegate { get; set; }

        public string DelegateFullName { get; set; }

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
        /// customer tax code
        /// </summary>
        public string CustomerTaxCode { get; set; }

        /// <summary>
        /// customer complete address
        /// </summary>
        public string CustomerCompleteAddress { get; set; }

        /// <summary>
        /// customer city
        /// </summary>
        public string CustomerCity { get; set; }

        /// <summary>
        /// customer province
        /// </summary>
        public string CustomerProvince { get; set; }

        public string ContractSignatureCity { get; set; }

        public bool ExciseReduction { get; set; }

        public bool ReducedVAT { get; set; }
    }
}
