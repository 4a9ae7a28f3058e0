/*
 * Returns a printed document's file name and an IsPa flag, false by default.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceFirstPartialSaleDocumentPrintingDTOOut
    {
        public string? FileName { get; set; }

        public bool IsPa { get; set; }
    }
}
