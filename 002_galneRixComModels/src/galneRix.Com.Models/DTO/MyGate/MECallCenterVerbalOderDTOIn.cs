using galneRix.Com.Models.Enums.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the file path.
    /// </summary>
    /// <value>The file path.</value>
    /// <summary>
    /// Gets or sets the type of the service.
    /// </summary>
    /// <value>The type of the service.</value>
    /// <summary>
    /// Gets or sets the type of the invoice sending.
    /// </summary>
    /// <value>The type of the invoice sending.</value>
    /// <summary>
    /// Gets or sets the method of the payment.
    /// </summary>
    /// <value>The method of the payment.</value>
    /// <summary>
    /// Gets or sets the cadastral data owner title.
    /// </summary>
    /// <value>The cadastral data owner title.</value>
    /// <summary>
    /// Gets or sets a value indicating whether this instance is first call.
    /// </summary>
    /// <value><c>true</c> if this instance is first call; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets a value indicating whether this instance is second call.
    /// </summary>
    /// <value><c>true</c> if this instance is second call; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets a value indicating whether this instance is delegate.
    /// </summary>
    /// <value><c>true</c> if this instance is delegate; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets the TAX code of the delegate.
    /// </summary>
    /// <value>The delegate tax code.</value>
    /// <summary>
    /// Gets or sets the identity document number of the delegate.
    /// </summary>
    /// <value>The delegate identity document number.</value>
    /// <summary>
    /// Gets or sets the full name of the delegate.
    /// </summary>
    /// <value>The delegate full name.</value>
    /// <summary>
    /// Gets or sets the full name of the customer.
    /// </summary>
    /// <value>The customer full name.</value>
    /// <summary>
    /// Gets or sets the TAX code of the customer.
    /// </summary>
    /// <value>The customer tax code.</value>
    /// <summary>
    /// Gets or sets the identity document number of the customer.
    /// </summary>
    /// <value>The customer identity document number.</value>
    /// <summary>
    /// Gets or sets the complete address of the customer.
    /// </summary>
    /// <value>The customer complete address.</value>
    /// <summary>
    /// Gets or sets the customer telephone.
    /// </summary>
    /// <value>The customer telephone.</value>
    /// <summary>
    /// Gets or sets the customer email.
    /// </summary>
    /// <value>The customer email.</value>
    /// <summary>
    /// Gets or sets the complete address of the delivery.
    /// </summary>
    /// <value>The delivery complete address.</value>
    /// <summary>
    /// Gets or sets the pod code.
    /// </summary>
    /// <value>The pod code.</value>
    /// <summary>
    /// Gets or sets the bill address.
    /// </summary>
    /// <value>The bill address.</value>
    /// <summary>
    /// Gets or sets the bill email.
    /// </summary>
    /// <value>The bill email.</value>
    /// <summary>
    /// Gets or sets the description of the offer.
    /// </summary>
    /// <value>The offer description.</value>
    /// <summary>
    /// Gets or sets the domiciliation full name.
    /// </summary>
    /// <value>The domiciliation full name.</value>
    /// <summary>
    /// Gets or sets the domiciliation vat number.
    /// </summary>
    /// <value>The domiciliation vat number.</value>
    /// <summary>
    /// Gets or sets the domiciliation iban.
    /// </summary>
    /// <value>The domiciliation iban.</value>
    /// <summary>
    /// Gets or sets the contract code.
    /// </summary>
    /// <value>The contract code.</value>
    /// <summary>
    /// Gets or sets the commercial offer code.
    /// </summary>
    /// <value>The commercial offer code.</value>
    /// <summary>
    /// Gets or sets the description of the commercial offer.
    /// </summary>
    /// <value>The commercial offer description.</value>
    public class MECallCenterVerbalOderDTOIn
    {
        /// <summary>
        /// Carries the same members as MECallCenterVerbalOderContractChangeDTOIn plus UserName, so
        /// a field added to one is not picked up by the other.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// The four enum members are not nullable; when a request omits one, it reads as the member
        /// with value 0.
        /// </summary>
        public ERPEnums.ServiceTypeEnum ServiceType { get; set; }
        public ERPEnums.InvoiceSendingTypeEnum InvoiceSendingType { get; set; }
        public ERPEnums.PaymentMethodEnum PaymentMethod { get; set; }
        public ERPEnums.CadastralDataOwnerTitleEnum CadastralDataOwnerTitle { get; set; }
        /// <summary>
        /// IsFirstCall and IsSecondCall are separate flags; nothing here stops both from being true
        /// or both from being false.
        /// </summary>
        public bool IsFirstCall { get; set; }
        public bool IsSecondCall { get; set; }
        /// <summary>
        /// IsDelegate does not gate the Delegate fields below; they may be filled or null whatever
        /// the flag says.
        /// </summary>
        public bool IsDelegate { get; set; }
        public string? DelegateTaxCode { get; set; }
        public string? DelegateIdentityDocumentNumber { get; set; }
        public string? DelegateFullName { get; set; }
        public string? CustomerFullName { get; set; }
        public string? CustomerTaxCode { get; set; }
        public string? CustomerIdentityDocumentNumber { get; set; }
        public string? CustomerCompleteAddress { get; set; }
        public string? CustomerTelephone { get; set; }
        public string? CustomerEmail { get; set; }
        public string? DeliveryCompleteAddress { get; set; }
        public string? PodCode { get; set; }
        public string? BillAddress { get; set; }
        public string? BillEmail { get; set; }
        public string? OfferDescription { get; set; }
        public string? DomiciliationCCFullName { get; set; }
        public string? DomiciliationCCVatNumber { get; set; }
        /// <summary>
        /// The IBAN is stored as given; no format or checksum test is made here.
        /// </summary>
        public string? DomiciliationCCIban { get; set; }
        public string? ContractCode { get; set; }
        public string? CommercialOfferCode { get; set; }
        public string? CommercialOfferDescription { get; set; }
        public string? CadastralAnotherRightOwner { get; set; }
        public string? OutgoingVendor { get; set; }
        /// <summary>
        /// CommercialOfferStartDate is the one text field not marked nullable, yet it has no
        /// initializer, so it stays null until set.
        /// </summary>
        public string CommercialOfferStartDate { get; set; } 
        /// <summary>
        /// UserName is the only member beyond the contract change input, and it is optional.
        /// </summary>
        public string? UserName { get; set; }
        public string? SupposedStartingDate { get; set; }
    }
}
