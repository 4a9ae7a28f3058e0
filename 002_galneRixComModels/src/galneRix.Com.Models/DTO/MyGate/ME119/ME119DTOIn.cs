using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.Offer;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME119DTOIn
    {
        //proprietà univoche stampa ME 119
        public string FilePath { get; set; }
        public ServiceTypeEnum ServiceType { get; set; }
        public string SalesAgentCode { get; set; }

        //Dati Direttori
        public string CallCenterSignature { get; set; }
        public string SalesAgentCodeWebSite { get; set; }
        public string ServiceRequestType { get; set; }
        public string ProposalCode { get; set; }
        public string ContractSignatureCity { get; set; }
        public string SalesAgentCodeFeaDisabled { get; set; }
        public string ContractSignatureDate { get; set; }
        public string SignaturePlace { get; set; }
        public string TimeSlot { get; set; }


        //dati array condizioni ME 119
        public string WebContractSignature { get; set; }
        public string CustomSignature { get; set; }
        public string WelcomePrefix { get; set; }
        public string IndexPrefix { get; set; }
        public string FidelityPrefix { get; set; }
        public string FixedPriceOffer { get; set; }
        public string FreePrefix { get; set; }
        public string FixPrefix { get; set; }
        public string DiscountMail { get; set; }
        public string DiscountSepa { get; set; }
        public string ExcludedProposal { get; set; }
        public decimal ConstantAmount { get; set; }


        //proprietà comuni tra ME39, ME109 e ME119
        public string RevisionCode { get; set; }
        public string WelcomeIndexing { get; set; }
        public string FidelityIndexing { get; set; }
        public string IndexIndexing { get; set; }

        //prorpietà comuni ME159, ME109 e ME119
        //proprietà comuni ME79, ME159, Me109 e ME119
        
        //Lista contente le Dtos delle quote di riscontro
        public List<ERPBillGasEditFrequencyDTOOut> FrequenciesList { get; set; }

        //proprietà comune ME109 e ME119
        //proprietà comuni ME79, Me109 e ME119
        
        public List<ERPComponentHistoryDTOOut> HistoryList { get; set; }

        public List<ERPTariffBracketDTOOut> ComponentDescriptionList{ get; set; }

        public ERPZoneIstatDTOOut TariffInfos { get; set; }

        public OfferDTOOut ProposalModel { get; set; }

        //prorpietà comune ME79 e ME119
        public List<GasComparisonSheetDTO> GasOfferRatesList { get; set; }

        public ERPComponentOfferGasDTO GasOfferComponent { get; set; }

    }
}
