/*
 * Input for the ME247 document: delegate, customer, company-size, supply and signature values as
 * plain auto-properties. Only FilePath and SubjectType carry [Required], which acts only when a
 * DataAnnotations validator runs.
 */
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME247DTOIn
    {


        #region PROPRIETA' UNICHE DELLA ME247
        [Required]
        public string FilePath { get; set; }
        /// <summary>
        /// This is non-nullable, so it always satisfies [Required]; an omitted value arrives as 0.
        /// </summary>
        [Required]
        public SubjectTypeEnum SubjectType { get; set; }
        /// <summary>
        /// IsDelegate is a separate flag, and the Delegate* strings below are not checked against
        /// it, so they may be filled or null whatever its value.
        /// </summary>
        public bool IsDelegate { get; set; }
        public string DelegateName { get; set; }
        public string DelegateSurname { get; set; }
        public string DelegateBirthPlace { get; set; }
        public string DelegateBirthProvince { get; set; }
        public string DelegateBirthDate { get; set; }
        public string DelegateTaxCode { get; set; }

        public string CustomerFullname { get; set; }
        public string CustomerBirthPlace { get; set; }
        public string CustomerBirthProvince { get; set; }
        public string CustomerBirthDate { get; set; }

        public string CustomerCity { get; set; }
        public string CustomerProvince { get; set; }
        public string CustomerPostalCode { get; set; }
        public string CustomerCompleteAddress { get; set; }
        public string CustomerStreetNumber { get; set; }

        public string CustomerLegalRepresentativeName { get; set; }
        public string CustomerLegalRepresentativeTaxCode { get; set; }

        public string CustomerVatNumber { get; set; }
        public string CustomerCountry { get; set; }

        /// <summary>
        /// The size bands are enums that hold 0 when unset, and so does TensioneLevel.
        /// </summary>
        public EmployeeNumberEnum EmployeesNumber { get; set; }
        public AnnualBillingAmountEnum BillingAmount { get; set; }

        public bool OtherPodInMT { get; set; }
        public TensionLevelEnum TensioneLevel { get; set; }
        public string ShopName { get; set; }
        public string ContractSignatureCity { get; set; }
        public string ContractSignatureDate { get; set; }

        #endregion PROPRIETA' UNICHE DELLA ME247
    }
}
