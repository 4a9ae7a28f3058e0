/*
 * Holds one row of a service request import, with one string per field. Compared with the SWG1
 * row, it drops the Pdr, market and consumption fields and several contract fields, names the
 * customer IncomingCustomerCode, and adds OutgoingContractCode, DisableRID and CustomerPresence.
 * From SubscribingAgentCode to Revenue, the fields match the SWG1 row in name and order, except
 * for the casing of ADVSource and RIDType. Like that row, it holds raw text with no parsing or
 * validation.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Sommario:
    ///     ServiceRequestImporterVL01RowDTO è utilizzato nell'import SWG01_YYYYMMDD_1.CSV delle richieste di servizio lorlevex (subentro solo fornitura)
    /// </summary>
    public class ServiceRequestImporterVL01RowDTO
    {
        /// <summary>
        /// OutgoingContractCode and DisableRID appear only in this row type; DisableRID is a
        /// string, so whatever text the row holds is kept as is.
        /// </summary>
        public string OutgoingContractCode { get; set; }
        public string DisableRID { get; set; }
        public string IncomingCustomerCode { get; set; }
        public string StoreCode { get; set; }
        public string InsertedByUserCode { get; set; }
        /// <summary>
        /// ContractStartDate and ContractSignatureDate are text, and no date format is enforced
        /// here.
        /// </summary>
        public string ContractStartDate { get; set; }
        public string GroupingCode { get; set; }
        public string OfferCode { get; set; }
        public string BillingFrequencyCode { get; set; }
        public string SubscribingAgentCode { get; set; }
        public string ManagingAgentCode { get; set; }
        public string AtecoCode { get; set; }
        public string CupCode { get; set; }
        public string CigCode { get; set; }
        public string SplitPayment { get; set; }
        public string VatCode { get; set; }
        /// <summary>
        /// Spelled ADVSource, not AdvSource as in the SWG1 row, so a case-sensitive lookup by
        /// property name must use this exact spelling.
        /// </summary>
        public string ADVSource { get; set; }
        public string ContractSignatureDate { get; set; }
        public string ContractSignaturePlace { get; set; }
        public string PecEmail { get; set; }
        public string ElectronicInvoiceRecipientCode { get; set; }
        public string AdminReference { get; set; }
        public string BillLayout { get; set; }
        public string BillDeliveryType { get; set; }
        public string LandlinePhone { get; set; }
        public string MobilePhone { get; set; }
        public string PdfInvoiceEmail { get; set; }
        public string ContractReferenceEmail { get; set; }
        public string Fax { get; set; }
        public string PaymentCode { get; set; }
        /// <summary>
        /// RIDType likewise differs in casing from RidType in the SWG1 row.
        /// </summary>
        public string RIDType { get; set; }
        public string BankAccountHolderName { get; set; }
        public string BankAccountHolderTaxCode { get; set; }
        public string IBAN { get; set; }
        public string InvoiceRecipientName { get; set; }
        public string InvoiceAddressType { get; set; }
        public string InvoiceStreetName { get; set; }
        public string InvoiceStreetNumber { get; set; }
        public string InvoiceCivicExtension { get; set; }
        public string InvoiceProvince { get; set; }
        public string InvoiceIstat { get; set; }
        public string InvoiceCAP { get; set; }
        public string CadastralState { get; set; }
        public string NoCadastralData { get; set; }
        public string OwnerQualification { get; set; }
        public string UnitType { get; set; }
        public string AdminMunicipality { get; set; }
        public string CadastralMunicipality { get; set; }
        public string CadastralSection { get; set; }
        public string CadastralSheet { get; set; }
        public string Subunit { get; set; }
        public string Parcel { get; set; }
        public string ParcelExtension { get; set; }
        public string ParcelType { get; set; }
        public string DiscountCode { get; set; }
        public string DiscountValue { get; set; }
        public string SepaDiscountCode { get; set; }
        public string EmailDiscountCode { get; set; }
        public string EmailConsent { get; set; }
        public string SmsConsent { get; set; }
        public string DataProcessingConsent { get; set; }
        public string LorlevexServicesConsent { get; set; }
        public string ThirdPartyServicesConsent { get; set; }
        public string EmployeesNumber { get; set; }
        public string Revenue { get; set; }
        /// <summary>
        /// CustomerPresence exists only in this row type and comes after the Revenue field that
        /// both rows share.
        /// </summary>
        public string CustomerPresence { get; set; }
    }
}
