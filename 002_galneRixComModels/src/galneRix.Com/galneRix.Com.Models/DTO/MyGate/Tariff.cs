/*
 * Nests a class that carries a VAT code and a tax code as plain strings.
 */
using galneRix.Com.Models.DataAnnotation;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class Tariff
    {
        public class MyGateImportTalvevikDTOOut
        {
            public string VatCode { get; set; }
            public string TaxCode { get; set; }
        }

    }
}
