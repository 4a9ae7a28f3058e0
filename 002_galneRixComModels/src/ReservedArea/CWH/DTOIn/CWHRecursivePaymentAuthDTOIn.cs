/*
 * Input for authorising recurring payments on the proposal named by ProposalCode. It carries the
 * card number, circuit, expiry, token and the fiscal code or VAT.
 */
using static galneRix.Com.Models.Enums.Com.Enums;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH
{
    public class CWHRecursivePaymentAuthDTOIn
    {
        public ApplicationType AppType { get; set; }
        public string ProposalCode { get; set; }
        public string CreditCardNumber { get; set; }
        public string CreditCardCircuit { get; set; }
        /// <summary>
        /// A free string; no expiry format is enforced here.
        /// </summary>
        public string CreditCardExpiring { get; set; }
        public string Token { get; set; }
        public string FiscalCodeOrVat { get; set; }
    }
}
