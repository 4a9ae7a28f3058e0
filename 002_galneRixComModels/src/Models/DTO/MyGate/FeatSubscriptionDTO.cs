/*
 * Minimal signer record for an FEA subscription, holding the id, names and tax code.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class FEASubscriptionDTO
    {
        public int Id { get; set; }
        public string SignerName { get; set; }
        public string SignerLastName { get; set; }
        public string SignerTaxCode { get; set; }

    }
}
