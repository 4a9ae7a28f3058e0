/*
 * Gathers the data for an offer proposal. It holds prefix and indexing labels as strings, a
 * constant amount, and lists and ERP objects for frequencies, component history, tariff brackets,
 * gas rates and cost details. It also has six discount slots and two domiciliation snapshots.
 * Strings default to null, while the lists and object references have no initializer and so stay
 * null until set; code that iterates them has to guard for null. The class only stores values and
 * never computes or cross-checks them.
 */
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.Offer;
using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentPrintCommonProposalData
    {
    public string Type {get;set;}
     = null;
    public string Code { get; set; }
     = null;
    public string FeePrefix {get;set;}
     = null;
    public string WelcomePrefix {get;set;}
     = null;
	public string IndexPrefix {get;set;}
     = null;
	public string IndexBIPrefix {get;set;}
     = null;
	public string FidelityPrefix {get;set;}
     = null;
	public string FixedPriceOffer {get;set;}
     = null;
	public string FreePrefix {get;set;}
     = null;
	public string FixPrefix {get;set;}
     = null;
	public string PlacetPrefix {get;set;}
     = null;
	public string DiscountMail {get;set;}
     = null;
	public string DiscountSepa {get;set;}
     = null;
	public string ExcludedProposal {get;set;}
     = null;
	/// <summary>
	/// ConstantAmount is a non-nullable decimal, so an unset amount reads as 0.
	/// </summary>
	public decimal ConstantAmount {get;set;}
	public string RevisionCode {get;set;}
     = null;
	public string WelcomeIndexing {get;set;}
     = null;
	public string FidelityIndexing {get;set;}
     = null;
	public string IndexIndexing {get;set;}
     = null;
    /// <summary>
    /// None of these lists is created here, so a new object holds null rather than an empty list.
    /// </summary>
    public List<ERPBillGasEditFrequencyDTOOut>FrequenciesList { get; set; }
    public List<ERPComponentHistoryDTOOut> HistoryList { get; set; }
    public List<ERPTariffBracketDTOOut> ComponentDescriptionList { get; set; }
    public ERPZoneIstatDTOOut TariffInfos { get; set; }
    public OfferDTOOut ProposalModel { get; set; }
    public ERPComponentOfferGasDTO GasOfferComponent { get; set; }
    public List<GasComparisonSheetDTO> GasOfferRatesList { get; set; }
    /// <summary>
    /// Each kind of discount has its own slot of the same type, so a consumer picks a discount by
    /// property rather than by a field inside the object.
    /// </summary>
    public ERPDiscountDTO Discount { get; set; }
    public ERPDiscountDTO PromotionalDiscount { get; set; }
    public ERPDiscountDTO EmailDiscount { get; set; }
    public ERPDiscountDTO SepaDiscount { get; set; }
    public ERPDiscountDTO ConsumptionDiscount { get; set; }
    public ERPDiscountDTO BonusDiscount { get; set; }
    public List<ERPCostDetailsDTO> RequestCostDetails { get; set; }
    public string OfferDescription { get; set; }
     = null;
    public string GreenEnergyDiscount { get; set; }
     = null;
    public string RequestNumber { get; set; }
     = null;
	/// <summary>
	/// DontExecuteBeforeDate, like QuotationNotificationDate below, is a string, so no date format
	/// is enforced.
	/// </summary>
	public string DontExecuteBeforeDate {get;set;}
     = null;
    /// <summary>
    /// DomiciliationDetails and DomiciliationDetailsOld are independent references of the same
    /// type, so a caller can hold current and previous payment details side by side; both start
    /// null.
    /// </summary>
    public PaymentMethodDomiciliationDTO DomiciliationDetails { get; set; }
    public PaymentMethodDomiciliationDTO DomiciliationDetailsOld { get; set; }
    /// <summary>
    /// ApplicationType and the bool after it have no initializer, so they start at the enum's zero
    /// value and false.
    /// </summary>
    public ERPEnums.ApplicationTypeEnum ApplicationType { get; set; }
    public bool IsBperEmployee { get; set; }
    public string UserCode { get; set; }
     = null;
    public string CommercialCodeBussolengo { get; set; }
     = null;
    public string QuotationNotificationDate { get; set; }
     = null;
    public string ShopCode { get; set; }
     = null;
    }
}
