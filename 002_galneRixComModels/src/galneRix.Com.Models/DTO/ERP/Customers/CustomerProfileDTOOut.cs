/*
 * Holds five settable string properties of a customer profile, with no defaults, so each starts
 * null.
 */
namespace galneRix.Com.Models.DTO.ERP.Customers
{
    public class CustomerProfileDTOOut
    {
        public string Code { get; set; }
        public string CompleteName { get; set; }
        public string TaxCode { get; set; }
        public string Email { get; set; }
        public string MobilePhone { get; set; }
    }
}
