/*
 * Carries an ERP customer account number and its VAT business posting group.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class ERPCustomerAccountDTOOut
    {
        public string No { get; set; }
        public string VatBusPostingGroup { get; set; }
    }
}
