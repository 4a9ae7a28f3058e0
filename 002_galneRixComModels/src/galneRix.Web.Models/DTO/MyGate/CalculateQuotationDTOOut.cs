/*
 * Returns taxable and VAT costs as strings plus a PredeterminedQuotation flag.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class CalculateQuotationDTOOut
    {
        public string? TaxableCost { get; set; }
        public string? VATCost { get; set; }
        public bool PredeterminedQuotation { get; set; }
    }
}
