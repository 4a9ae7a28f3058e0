/*
 * Holds the values for a printed verbal order as one flat bag: four enum-typed selections, three
 * flags and many strings, all with public setters. Every string starts as null and each bool as
 * false, so a consumer reads null for any field nobody filled in. The enums have no initializer,
 * so they start at their zero value. No member checks or updates another, so keeping related
 * fields consistent is up to whoever fills the object.
 */
using galneRix.Com.Models.Enums.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentPrintCallCenterVerbalOderData
    {
        /// <summary>
        /// The explicit null initializer matches the default for a string auto-property, so
        /// removing it would change nothing.
        /// </summary>
        public string DocumentationType { get; set; }
         = null;
        public ERPEnums.ServiceTypeEnum ServiceType { get; set; }
        public ERPEnums.InvoiceSendingTypeEnum InvoiceSendingType { get; set; }
        public ERPEnums.PaymentMethodEnum PaymentMethod { get; set; }
        public ERPEnums.CadastralDataOwnerTitleEnum CadastralDataOwnerTitle { get; set; }
        /// <summary>
        /// IsFirstCall and IsSecondCall are separate flags, so both can be true or both false at
        /// the same time.
        /// </summary>
        public bool IsFirstCall { get; set; }
        public bool IsSecondCall { get; set; }
        /// <summary>
        /// Setting IsDelegate to false does not clear the three Delegate strings below; they keep
        /// whatever was last set, null by default.
        /// </summary>
        public bool IsDelegate { get; set; }
        public string DelegateTaxCode { get; set; }
         = null;
        public string DelegateIdentityDocumentNumber { get; set; }
         = null;
        public string DelegateFullName { get; set; }
         = null;
        public string CustomerFullName { get; set; }
         = null;
        public string CustomerTaxCode { get; set; }
         = null;
        public string CustomerIdentityDocumentNumber { get; set; }
         = null;
        public string CustomerCompleteAddress { get; set; }
         = null;
        public string CustomerTelephone { get; set; }
         = null;
        public string CustomerEmail { get; set; }
         = null;
        public string DeliveryCompleteAddress { get; set; }
         = null;
        public string PodCode { get; set; }
         = null;
        public string BillAddress { get; set; }
         = null;
        public string BillEmail { get; set; }
         = null;
        public string OfferDescription { get; set; }
         = null;
        /// <summary>
        /// The three Domiciliation strings are filled independently of PaymentMethod, and nothing
        /// here requires them for any payment choice.
        /// </summary>
        public string DomiciliationCCFullName { get; set; }
         = null;
        public string DomiciliationCCVatNumber { get; set; }
         = null;
        public string DomiciliationCCIban { get; set; }
         = null;
        public string ContractCode { get; set; }
         = null;
        public string CommercialOfferCode { get; set; }
         = null;
        public string CommercialOfferDescription { get; set; }
         = null;
        public string CadastralAnotherRightOwner { get; set; }
         = null;
        public string OutgoingVendor { get; set; }
         = null;
        /// <summary>
        /// Dates such as this one and SupposedStartingDate are plain strings, so their format is
        /// whatever the producer wrote and nothing here parses them.
        /// </summary>
        public string CommercialOfferStartDate { get; set; }
         = null;
        public string UserName { get; set; }
         = null;
        public string SupposedStartingDate { get; set; }
         = null;
    }
}
