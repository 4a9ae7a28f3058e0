/*
 * Carries three settable strings, TransactionId, PaymentUrl and ReturnUrl, with no logic.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.Bills
{
    public class NexiTransactionDTOOut
    {
        public string TransactionId { get; set; }
        public string PaymentUrl { get; set; }
        public string ReturnUrl { get; set; }
    }
}
