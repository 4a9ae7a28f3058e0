/*
 * Returns a PagoPA transaction id and a payment URL.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.PagoPa
{
    public class PagoPaResponseDTOOut
    {
        public string TransactionId { get; set; }
        public string PaymentUrl { get; set; }
    }
}
