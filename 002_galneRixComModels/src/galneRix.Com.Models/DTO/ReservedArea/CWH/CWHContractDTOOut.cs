/*
 * Carries one contract in full as a flat output shape: codes and offer data, supply point data,
 * customer, billing, payment and bank account details, vendor, switch-out and user data. Related
 * records appear twice, as a key and as an optional nested object, so either can be filled without
 * the other. The decimals, ints, bools, enums and sign date are not nullable and read as their
 * defaults when not set.
 */
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHContractDTOOut
{
	public Guid ContractId { get; set; }
	
	public string? ContractCode { get; set; }
	
	/// <summary>
	/// Contract type is held both as this raw int and as ContractTypeEnum; the two are set
	/// separately and nothing here keeps them in step.
	/// </summary>
	public int ContractTypeInt { get; set; }
	
	public ReservedAreaEnums.ContractType ContractTypeEnum { get; set; }
	
	public ReservedAreaEnums.ContractStateType ContractStateTypeEnum { get; set; }
	
	public int ListId { get; set; }
	
	public string? OfferCode { get; set; }
	
	public string? OfferDescription { get; set; }
	
	public string? PromoCode { get; set; }
	
	public string? CampaignCode { get; set; }
	
	/// <summary>
	/// PODId and PDRId are plain text keys, and POD and PDR are optional nested objects; both pairs
	/// are nullable, so a contract may carry either, both or neither.
	/// </summary>
	public string? PODId { get; set; }
	
	public CWHPODDTOOut? POD { get; set; }
	
	public string? PDRId { get; set; }
	
	public CWHPDRDTOOut? PDR { get; set; }
	
	public Guid? CustomerId { get; set; }
	
	public CWHCustomerDTOOut? Customer { get; set; }
	
	/// <summary>
	/// Power, AvailablePower and the forecast consumption are decimals defaulting to 0, so 0 cannot
	/// be told apart from a value that was never set.
	/// </summary>
	public decimal Power { get; set; }
	
	public decimal AvailablePower { get; set; }
	
	public ReservedAreaEnums.TensionType TensionType { get; set; }
	
	public decimal ForecastAnnualConsumption { get; set; }

	public ReservedAreaEnums.GasConsumptionCategory GasConsumptionCategory { get; set; }
	
	public ReservedAreaEnums.CommercialCategory CommercialCategory { get; set; }
	
	public ReservedAreaEnums.GasConsumptionClass GasConsumptionClass { get; set; }
	
	public ReservedAreaEnums.PaymentType PaymentType { get; set; }
	
	public int? DomiciliationDataId { get; set; }
	
	public int BillingFrequency { get; set; }
	
	public CWHTelephoneDTOOut? MobilePhoneForNotifications { get; set; }
	
	public string? BillingEmail { get; set; }
	
	public string? ContractEmail { get; set; }
	
	public string? BillingPhone { get; set; }
	
	public CWHTelephoneDTOOut? BillingMobile { get; set; }
	
	public Guid? BillingAddressId { get; set; }
	
	public CWHAddressDTOOut? BillingAddress { get; set; }
	
	public string? ContractSignPlace { get; set; }
	
	/// <summary>
	/// Unlike the other dates here, ContractSignDate is not nullable, so an unset date reads as
	/// DateTime.MinValue.
	/// </summary>
	public DateTime ContractSignDate { get; set; } 
	
	public string? ProposalCode { get; set; }
	
	public string? ServiceRequest { get; set; }
	
	public string? ServiceRequestType { get; set; }
	
	public string? AtecoCode { get; set; }
	
	public string? GoodsSector { get; set; }
	
	public string? EnergyUseTypeCode { get; set; }
	
	public bool PeopleLift { get; set; }
	
	public ReservedAreaEnums.DimentabilityType DimentabilityType { get; set; }
	
	/// <summary>
	/// The seasonality flag and its two nullable dates are independent properties; nothing here
	/// requires the dates when the flag is true.
	/// </summary>
	public bool StagionalityRequested { get; set; }
	
	public DateTime? StagionalityStartDate { get; set; }
	
	public DateTime? StagionalityEndDate { get; set; }
	
	public Guid? VendorId { get; set; }
	
	public string? VendorCode { get; set; }
	
	public string? VendorName { get; set; }
	
	public string? VendorVAT { get; set; }
	
	public string? VendorMarket { get; set; }
	
	public DateTime? ForecastActivationOrDeactivationDate { get; set; }
	
	public string? SwitchOutContractId { get; set; }
	
	public ReservedAreaEnums.SwitchOutType SwitchOutType { get; set; } 
	
	public DateTime? SwitchOutDate { get; set; }
	
	/// <summary>
	/// Switch-out and correction readings are whole numbers that default to 0.
	/// </summary>
	public int SwitchOutReading { get; set; }
	
	public int CorrectionReading { get; set; }
	
	public bool DisableRid { get; set; }
	
	public string? LastContactMobile { get; set; }
	
	public string? LastContactPhone { get; set; }
	
	public Guid? LastContactAddressId { get; set; }
	
	public CWHAddressDTOOut? LastContactAddress { get; set; }
	
	/// <summary>
	/// Bank account owner and subscriber are separate customer references, each with its own
	/// optional key and nested object, and the owner also has its own address pair.
	/// </summary>
	public ReservedAreaEnums.SepaType SepaType { get; set; }
	
	public Guid? BankAccountOwnerAddressId { get; set; }
	
	public CWHAddressDTOOut? BankAccountOwnerAddress { get; set; }
	
	public Guid? BankAccountOwnerCustomerId { get; set; }
	
	public CWHCustomerDTOOut? BankAccountOwnerCustomer { get; set; }
	
	public Guid? BankAccountSubscriberCustomerId { get; set; }
	
	public CWHCustomerDTOOut? BankAccountSubscriberCustomer { get; set; }
	
	public string? BankAccountIban { get; set; }
	
	public string? BankAccountSwift { get; set; }
	
	public string? BankAccountName { get; set; }
	
	public string? BankAccountBranch { get; set; }
	
	public string? UserCode { get; set; }
	
	/// <summary>
	/// UserId and OfficeId are required ints, while SysUserId is nullable and can be absent on its
	/// own.
	/// </summary>
	public int UserId { get; set; }
	
	public int OfficeId { get; set; }
	
	public string? UserFirstName { get; set; }
	
	public string? UserLastName { get; set; }
	
	public int? SysUserId { get; set; }
	
	public ReservedAreaEnums.CWHApplicationType AppType { get; set; }
	
	public decimal RequestedKW { get; set; }
	
	public bool CompanyCustomer { get; set; }
	
	public string? CompanyCustomerFiscalCode { get; set; }

	public bool BPEREmployee { get; set; }
	
	public string? BPEREmployeeNumber { get; set; }
	
	public string? MutualId { get; set; }
	
	public string? Coupon { get; set; }
}
