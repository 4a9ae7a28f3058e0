/*
 * Returns the code and file name of a created invoice.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class LegalInvoicePaymentInvoiceCreationDTOOut
    {
        public string InvoiceCode { get; set; }

        public string InvoiceFileName { get; set; }
    }


}
