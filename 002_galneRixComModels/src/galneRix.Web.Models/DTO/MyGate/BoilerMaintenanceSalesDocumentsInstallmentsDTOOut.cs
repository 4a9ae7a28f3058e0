/*
 * Carries one optional invoice number string and nothing else.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceSalesDocumentsInstallmentsDTOOut
    {
        public string? InvoiceNumber { get; set; }
    }
}
