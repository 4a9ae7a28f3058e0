/*
 * Returns the code and file name of a created service invoice.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceServiceInvoiceCreationDTOOut
    {
        public string? InvoiceCode { get; set; }

        public string? InvoiceFileName { get; set; }
    }
}
