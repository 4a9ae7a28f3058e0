/*
 * Holds one row of a gas supply service request import, with one string property per field:
 * customer and store codes, Pdr address and codes, contract and offer data, agents, billing and
 * payment details, invoice address, cadastral data, discounts, consents and company size. No
 * property is typed or checked, so every value, dates and numbers included, arrives as raw text,
 * and any conversion falls to the code that reads the row.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Sommario:
    ///     ServiceRequestImporterSWG1RowDTO è utilizzato nell'import SWG01_YYYYMMDD_1.CSV delle richieste di servizio lorlevex (solo formitura gas)
    /// </summary>
    public class ServiceRequestImporterSWG1RowDTO
    {
        /// <summary>
        /// Codes stay strings, so leading zeros or letters in them are kept exactly as read;
        /// nothing here trims or pads them.
        /// </summary>
        public string CustomerCode { get; set; }
        public string StoreCode { get; set; }
        public string InsertedByUserCode { get; set; }
        public string PdrCode { get; set; }
        public string PdrStreetType { get; set; }
        public string PdrStreetName { get; set; }
        /// <summary>
        /// PdrStreetNumber and PdrCivicExtension are separate strings, not an int, so a missing
        /// number stays null or empty instead of becoming 0.
        /// </summary>
        public string PdrStreetNumber { get; set; }
        public string PdrCivicExtension { get; set; }
        public string PdrStair { get; set; }
        public string PdrFloor { get; set; }
        public string PdrInterior { get; set; }
        public string PdrProvince { get; set; }
        public string PdrIstat { get; set; }
        public string PdrCAP { get; set; }
        public string PdrRemiCode { get; set; }
        public string PdrDistributorCode { get; set; }
        public string OutgoingVendorCode { get; set; }
        public string SourceMarketCode { get; set; }
        public string CurrentMarketCode { get; set; }
        /// <summary>
        /// ContractStartDate is text, and this class enforces no format on it; parsing it, and
        /// ContractSignatureDate below, into a date is left to the caller.
        /// </summary>
        public string ContractStartDate { get; set; }
        public string GroupingCode { get; set; }
        public string ContractType { get; set; }
        public string ConsumptionCategory { get; set; }
        public string ConsumptionClass { get; set; }
        public string ContractClass { get; set; }
        public string OfferCode { get; set; }
        /// <summary>
        /// EstimatedAnnualConsumption, RequestedKW, DiscountValue, EmployeesNumber and Revenue hold
        /// numbers as strings, so an empty cell causes no conversion error at this stage.
        /// </summary>
        public string EstimatedAnnualConsumption { get; set; }
        public string DisablingType { get; set; }
        public string UserCategoryCode { get; set; }
        public string BillingFrequencyCode { get; set; }
        public string RequestedKW { get; set; }
        public string SubscribingAgentCode { get; set; }
        public string ManagingAgentCode { get; set; }
        public string AtecoCode { get; set; }
        public string CupCode { get; set; }
        public string CigCode { get; set; }
        public string SplitPayment { get; set; }
        public string VatCode { get; set; }
        public string AdvSource { get; set; }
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
        public string RidType { get; set; }
        public string BankAccountHolderName { get; set; }
        public string BankAccountHolderTaxCode { get; set; }
        /// <summary>
        /// IBAN and the bank holder fields are kept verbatim, and this type runs no length or
        /// checksum test on them.
        /// </summary>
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
        /// <summary>
        /// NoCadastralData is its own string next to the cadastral detail fields, so a row can fill
        /// both, and the class does not reconcile them.
        /// </summary>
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
        /// <summary>
        /// The five consent fields keep whatever marker the row contains, as text; this class does
        /// not turn them into booleans.
        /// </summary>
        public string EmailConsent { get; set; }
        public string SmsConsent { get; set; }
        public string DataProcessingConsent { get; set; }
        public string LorlevexServicesConsent { get; set; }
        public string ThirdPartyServicesConsent { get; set; }
        public string EmployeesNumber { get; set; }
        public string Revenue { get; set; }
    }
}
