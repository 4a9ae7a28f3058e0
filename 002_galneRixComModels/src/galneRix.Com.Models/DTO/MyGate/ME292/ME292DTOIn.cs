/*
 * Input for the ME292 document: four unvalidated strings, including the signature place and date
 * and a discount value.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME292DTOIn
    {
        public string FilePath { get; set; }
        public string ContractSignatureCity { get; set; }
        public string ContractSignatureDate { get; set; }
        public string GreenEnergyDiscount { get; set; }
    }
}
