/*
 * Captures a customer's current terms: employee-count and annual-billing bands as enums, plus an
 * Ateco choice held in a Select2DTO.
 */
using galneRix.Com.Models.DTO.Com;
using static galneRix.Com.Models.Enums.Com.ERPEnums;


namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOCustomerActualTermsDTO
    {
        public EmployeeNumberEnum EmployeeNumber { get; set; }
        public AnnualBillingAmountEnum AnnualBillingAmount { get; set; }
        public Select2DTO Ateco { get; set; }
    }
}
