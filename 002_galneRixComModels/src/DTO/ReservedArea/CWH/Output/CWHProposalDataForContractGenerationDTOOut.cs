/*
 * Gathers everything known about a proposal that is needed to generate its contract. This covers
 * customer identity, residence and contacts, ID document, billing and supply-point addresses,
 * supply data in both EE and GAS variants, and the offer with its PDF and parameter lists. It also
 * covers discounts, privacy consents, payment type, bank domiciliation and cadastral data. The
 * main class is flat apart from its nested address, domiciliation and cadastral objects and two
 * parameter sequences; the classes that follow it in this file describe those nested parts.
 */
using System;
using System.Collections.Generic;
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH
{
    public class CWHProposalDataForContractGenerationDTOOut
    {
        public Guid ProposalGuid { get; set; }
        public string ProposalCode { get; set; }
        public string ContractCode { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string CustomerFiscalCode { get; set; }
        public string ResidenceCompleteAddress { get; set; }
        public string ResidenceCity { get; set; }
        public string ResidenceStreetType { get; set; }
        public string ResidenceStreetName { get; set; }
        public string ResidenceStreetNumber { get; set; }
        public string ResidenceStreetExtension { get; set; }
        public string ResidenceCounty { get; set; }
        public string ResidencePostcode { get; set; }
        public string ResidenceCountry { get; set; }
        /// <summary>
        /// Customer and contract telephone, mobile and email are kept as separate fields, and
        /// nothing here copies one into the other.
        /// </summary>
        public string CustomerTelephone { get; set; }
        public string CustomerMobile { get; set; }
        public string ContractTelephone { get; set; }
        public string ContractMobile { get; set; }
        public string CustomerEmail { get; set; }
        public string ContractEmail { get; set; }
        public string CustomerIdNumber { get; set; }
        /// <summary>
        /// Nullable dates may be absent. Non-nullable enum properties such as CustomerIdType read
        /// as their zero member when never assigned.
        /// </summary>
        public DateTime? CustomerIdReleaseDate { get; set; }
        public ReservedAreaEnums.IDDocumentType CustomerIdType { get; set; }
        public string CustomerIdReleasedBy { get; set; }
        public string CustomerLegalRepresentativeName { get; set; }
        public string CustomerLegalRepresentativeFiscalCode { get; set; }

        /// <summary>
        /// Billing and supply-point addresses are separate references of the same type, and either
        /// may be null.
        /// </summary>
        public CWHAddressDTOOut BillingAddress { get; set; }
        public CWHAddressDTOOut PodPdrAddress { get; set; }

        public string PodMeasurerCode { get; set; }
        public bool PdfSendingAuth { get; set; }
        public string ContractPdfEmail { get; set; }
        public ReservedAreaEnums.ContractType ContractType { get; set; }
        public string PodPdrCode { get; set; }
        /// <summary>
        /// Decimal keeps consumption, power and requested kW values exact in base ten.
        /// </summary>
        public decimal ForecastAnnualConsumption { get; set; }
        public decimal AvailablePower { get; set; }
        public ReservedAreaEnums.TensionType TensionLevelType { get; set; }
        /// <summary>
        /// EE and GAS fields sit side by side on one object, and no code here ties them to
        /// ContractType.
        /// </summary>
        public ReservedAreaEnums.ContractTypeEE ContractTypeEE { get; set; }
        public ReservedAreaEnums.BillingFrequencyTypeEE BillingFrequencyTypeEE { get; set; }
        public ReservedAreaEnums.GasConsumptionCategory GasConsumptionCategory { get; set; }
        public ReservedAreaEnums.GasConsumptionClass GasConsumptionClass { get; set; }
        public decimal RequestedKw { get; set; }
        public ReservedAreaEnums.ContractTypeGAS ContractTypeGAS { get; set; }
        public DateTime? ContractSignDate { get; set; }
        public string VendorName { get; set; }
        public string ContractSignPlace { get; set; }
        public string RevisionCode01A { get; set; }
        public string RevisionCode79 { get; set; }
        public string RevisionBAttached { get; set; }
        public string OfferCode { get; set; }
        /// <summary>
        /// Raw bytes of the offer PDF; null unless assigned.
        /// </summary>
        public byte[] OfferPdfXContent { get; set; }
        public string OfferName { get; set; }
        /// <summary>
        /// Each entry is a Parameter and Value pair. An unassigned sequence is null, not empty.
        /// </summary>
        public IEnumerable<CWHConfrontabilitySheetConfigurationDTOOut> ConfrontabilitySheetConfigurations { get; set; }
        public string DiscountEmailCode { get; set; }
        public string DiscountSepaCode { get; set; }
        public string DiscountUnaTantumCode { get; set; }
        /// <summary>
        /// Discount entries carry only a Parameter string, unlike the configuration pairs above.
        /// </summary>
        public IEnumerable<CWHDiscountDTOOut> DiscountData { get; set; }
        public string CustomerBirthCity { get; set; }
        public string CustomerBirthCounty { get; set; }
        public DateTime? CustomerBirthDate { get; set; }
        /// <summary>
        /// The three consent flags default to false when not set.
        /// </summary>
        public bool PrivacyAuth { get; set; }
        public bool OptionalPrivacyAuth { get; set; }
        public bool ThirdPartyPrivacyAuth { get; set; }
        public DateTime? CreationDate { get; set; }
        public DateTime? ForecastActivationDate { get; set; }
        public ReservedAreaEnums.PaymentType PaymentType { get; set; }
        /// <summary>
        /// Null unless assigned. It holds bank and account-holder details for the PaymentType
        /// above.
        /// </summary>
        public CWHDomiciliationDataDTOOut DomiciliationData { get; set; }
        public CWHCadastralDataDTOOut CadastralData { get; set; }
        public bool GreenEnergyOption { get; set; }
    }

    /// <summary>
    /// A single name and value pair from the offer's configuration, both held as strings.
    /// </summary>
    public class CWHConfrontabilitySheetConfigurationDTOOut
    {
        public string Parameter { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// One discount, identified only by its Parameter string.
    /// </summary>
    public class CWHDiscountDTOOut
    {
        public string Parameter { get; set; }
    }

    /// <summary>
    /// Bank domiciliation data: the customer's name, fiscal code and full address, IBAN, SWIFT,
    /// bank and branch names. The subscriber's name and fiscal code are stored separately and may
    /// differ from the customer's.
    /// </summary>
    public class CWHDomiciliationDataDTOOut
    {
        public string CustomerLastName { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerFiscalCode { get; set; }
        public string CustomerStreetType { get; set; }
        public string CustomerStreetName { get; set; }
        public string CustomerStreetNumber { get; set; }
        public string CustomerStreetExtension { get; set; }
        public string CustomerPostalCode { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerCounty { get; set; }
        public string CustomerCountry { get; set; }
        public string Iban { get; set; }
        public string Swift { get; set; }
        public string BankName { get; set; }
        public string BranchName { get; set; }
        public string SubscriberLastName { get; set; }
        public string SubscriberFirstName { get; set; }
        public string SubscriberFiscalCode { get; set; }
    }

    /// <summary>
    /// Cadastral identification of the property: the owner qualification type with a free-text
    /// other right, administrative city, county and code, the complete cadastral address, and
    /// section, paper, particle with extension and subaltern. Enums give the unit, particle and
    /// absence types.
    /// </summary>
    public class CWHCadastralDataDTOOut
    {
        public ReservedAreaEnums.CadastreOwnerQualificationType CadastreOwnerQualificationType { get; set; }
        public string CadastreOtherRight { get; set; }
        public string AdminCity { get; set; }
        public string AdminCounty { get; set; }
        public string AdminCityCode { get; set; }
        public string CompleteCadastralAddress { get; set; }
        public ReservedAreaEnums.CadastreUnitType CadastreUnitType { get; set; }
        public string Section { get; set; }
        public string Paper { get; set; }
        public string Subaltern { get; set; }
        public string Particle { get; set; }
        public string ParticleExtension { get; set; }
        public ReservedAreaEnums.CadastreParticleType CadastreParticleType { get; set; }
        public ReservedAreaEnums.CadstreAbsenceType CadstreAbsenceType { get; set; }
    }
}
