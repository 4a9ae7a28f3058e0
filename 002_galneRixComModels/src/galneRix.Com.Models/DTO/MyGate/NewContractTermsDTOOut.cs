/*
 * Collects the terms of a new supply contract: the service type, the contract and customer codes,
 * the subject type and consents, the technical supply data, and the billing, payment and address
 * details. Most choice fields are Select2DTO values. A few are enums brought in by the two using
 * static directives. Nested objects from the Com and ERP DTO namespaces hold the discounts,
 * contacts, domiciliation, bill address and cadastral data.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using System;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using static galneRix.Com.Models.Enums.MyGate.MyGateEnums;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class NewContractTermsDTOOut
    {
        /// <summary>
        /// ServiceTypeEnum resolves to the ERPEnums type, where EE is 0 and GAS is 1, so an unset
        /// value reads as EE.
        /// </summary>
        public ServiceTypeEnum ServiceType { get; set; }
        public string ContractCode { get; set; }
        public string CustomerCode { get; set; }
        public string AccountHolder { get; set; }
        public string PointOfDeliveryNumber { get; set; }
        public bool CustomerIsPublicAdministration { get; set; }
        /// <summary>
        /// PhysicalPerson is 0 and LegalEntity is 1, so a new instance starts as a physical person.
        /// </summary>
        public SubjectTypeEnum SubjectType { get; set; }
        public Select2DTO AtecoSelect { get; set; }
        public Select2DTO ContractTypeSelect { get; set; }
        public Select2DTO CommercialOfferSelect { get; set; }
        /// <summary>
        /// Nullable, so an unknown consumption stays null instead of reading as 0.
        /// </summary>
        public int? EstimatedAnnualConsumption { get; set; }
        public Select2DTO BillingPlanSelect { get; set; }
        public Select2DTO SubscriptBySelect { get; set; }
        public Select2DTO ManagedBySelect { get; set; }
        public Select2DTO AdvertisingOriginSelect { get; set; }
        /// <summary>
        /// Nullable together with the city below, so a contract not yet signed can leave both
        /// empty.
        /// </summary>
        public DateTime? ContractSignatureDate { get; set; }
        public string ContractSignatureCity { get; set; }
        public bool DataTreatmentAuthorization { get; set; }
        public bool CommercialAuthorization { get; set; }
        public bool ThirdPartyAuthorization { get; set; }
        /// <summary>
        /// Three-state value: null means residence has not been stated, which is different from
        /// false.
        /// </summary>
        public bool? IsResident { get; set; }
        public bool IsVulnerable { get; set; }
        public Select2DTO VulnerableTypeSelect { get; set; }
        public Select2DTO MarketTypeSelect { get; set; }
        public Select2DTO ConsumptionCategorySelect { get; set; }
        public Select2DTO ConsumptionClassSelect { get; set; }
        public Select2DTO CommercialCategorySelect { get; set; }
        /// <summary>
        /// Requested power as a nullable decimal, kept apart from the engaged and available power
        /// selects below.
        /// </summary>
        public decimal? RequestedKw { get; set; }
        public Select2DTO ConnectionVoltageSelect { get; set; }
        public Select2DTO EngagedPowerSelect { get; set; }
        public Select2DTO AvailablePowerSelect { get; set; }
        public Select2DTO CommoditySectorSelect { get; set; }
        public Select2DTO EnergyUseSelect { get; set; }
        public string DistributorNote { get; set; }
        public Select2DTO DisconnectabiltyTypeSelect { get; set; }
        public bool? IsLiftingPeople { get; set; }
        public Select2DTO EmployeesNumberSelect { get; set; }
        /// <summary>
        /// Free-text count set next to EmployeesNumberSelect above; nothing here ties the two
        /// together.
        /// </summary>
        public string? EmployeeNumber { get; set; }
        public Select2DTO AnnualBillingAmountSelect { get; set; }
        public bool? IsOtherPodInMT { get; set; }
        public DiscountDTO Discounts { get; set; }
        public ERPAddress DeliveryAddress { get; set; }
        public CompilationTypeEnum ContactDetailsCompilationType { get; set; }
        public BillContactsDTOOut ContactDetails { get; set; }
        /// <summary>
        /// InvoiceSendingTypeEnum has Print (0) and PrintForward (1), so the default is Print.
        /// </summary>
        public InvoiceSendingTypeEnum InvoiceSendingType { get; set; }
        public Select2DTO IncomingTransferTypeSelect { get; set; }
        public Select2DTO OutgoingTransferTypeSelect { get; set; }
        public CompilationTypeEnum OwnerCompilationType { get; set; }
        public CompilationTypeEnum SubscriptorCompilationType { get; set; }
        public Select2DTO PaymentMethodSelect { get; set; }
        public PaymentMethodDomiciliationDTO PaymentMethodDomiciliation { get; set; }
        public CompilationTypeEnum BillAddressCompilationType { get; set; }
        public ERPPdrSupplyDTOOut BillAddress { get; set; }
        /// <summary>
        /// An input-side DTO type nested in this output.
        /// </summary>
        public ERPCadastralDataDTOIn CadastralData { get; set; }
    }
}
