/*
 * Aggregate input that bundles a document's identifiers and text prefixes with ERP data: email and
 * SEPA discount objects, billing frequencies, component history, tariff brackets, zone tariff
 * information, the offer model and gas rate rows. No DataAnnotations attributes appear here, so
 * nothing, not even the file path, is checked by attribute validation. Each collection and nested
 * object stays null until the caller assigns it, so readers must check before iterating or
 * dereferencing.
 */
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.Offer;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME235DTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_ME05_galneRix_Ragion_Sociale_Cliente_ContractCode
        /// Max length: 50
        /// </summary>
        public string FilePath { get; set; }

        public ServiceTypeEnum ServiceType { get; set; }

        public ContractTypePowerEnum ServiceTypePower { get; set; }

        public string ProposalCode { get; set; }

        public string RevisionCode { get; set; }

        public string ServiceRequestType { get; set; }

        public string WelcomePrefix { get; set; }

        public string PlacetPrefix { get; set; }

        public string IndexBIPrefix { get; set; }

        public string IndexPrefix { get; set; }

        public string FidelityPrefix { get; set; }

        public string FixedPriceOffer { get; set; }

        public string FreePrefix { get; set; }

        public string FixPrefix { get; set; }

        public string DiscountMail { get; set; }

        public string DiscountSepa { get; set; }

        public string WelcomeIndexing { get; set; }

        public string FidelityIndexing { get; set; }

        public string IndexIndexing { get; set; }

        /// <summary>
        /// EmailDiscount and SepaDiscount hold discount objects, while DiscountMail and
        /// DiscountSepa are separate strings; the class keeps no link between the two pairs.
        /// </summary>
        public ERPDiscountDTO EmailDiscount { get; set; }

        public ERPDiscountDTO SepaDiscount { get; set; }

        public List<ERPBillGasEditFrequencyDTOOut> FrequenciesList { get; set; }

        public List<ERPComponentHistoryDTOOut> HistoryList { get; set; }

        public List<ERPTariffBracketDTOOut> ComponentDescriptionList { get; set; }

        public ERPZoneIstatDTOOut TariffInfos { get; set; }

        /// <summary>
        /// Proposal DTO
        /// </summary>
        public OfferDTOOut ProposalModel { get; set; }

        /// <summary>
        /// Gas rates
        /// </summary>
        public List<GasComparisonSheetDTO> GasOfferRatesList { get; set; }

        public ERPComponentOfferGasDTO GasOfferComponent { get; set; }
    }
}
