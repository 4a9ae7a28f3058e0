/*
 * Holds a SEPA mandate record: its code, contract, account holder identity and bank address, IBAN
 * and SWIFT code, subscriber, service and payment codes, and two flags. No property has an
 * initializer, so strings start null, SepaMandateCode starts at 0, and Valid and Update start
 * false.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class DomiciliationRequestDTOOut
    {
        /// <summary>
        /// SepaMandateCode is an int, so an unset mandate reads as 0.
        /// </summary>
        public int SepaMandateCode { get; set; }
        public string ContractId { get; set; }
        public string SepaType { get; set; }
        public string AccountHolderName { get; set; }
        public string AccountHolderFiscalCodeOrVat { get; set; }
        public string Iban { get; set; }
        public string SwiftCode { get; set; }
        public string AccountHolderBankName { get; set; }
        public string AccountHolderBranchName { get; set; }
        public string AccountHolderAddress { get; set; }
        public string AccountHolderPostCode { get; set; }
        public string AccountHolderCity { get; set; }
        public string AccountHolderCountry { get; set; }
        public string AccountHolderCounty { get; set; }
        public string SubscriberLastName { get; set; }
        public string SubscriberFirstName { get; set; }
        public string SubscriberFiscalCodeOrVat { get; set; }
        public string ServiceType { get; set; }
        public string PaymentMethodCode { get; set; }
        public string SiaCode { get; set; }
        /// <summary>
        /// Valid and Update are independent flags, and nothing here ties them to the other fields.
        /// </summary>
        public bool Valid { get; set; }
        public bool Update { get; set; }
    }
}
