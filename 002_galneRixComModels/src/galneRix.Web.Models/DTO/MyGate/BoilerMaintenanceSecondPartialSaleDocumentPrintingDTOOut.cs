/*
 * Returns generated file bytes with a file name and an IsPa flag; FileContent may be null.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceSecondPartialSaleDocumentPrintingDTOOut
    {
        public byte[]? FileContent { get; set; }

        public string? FileName { get; set; }

        public bool IsPa { get; set; }
    }
}
