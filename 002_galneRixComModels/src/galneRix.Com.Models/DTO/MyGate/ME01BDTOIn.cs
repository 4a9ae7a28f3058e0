/*
 * Input data with service type, agent and signature codes, request type, proposal code, signature
 * city, place and date, time slot, fee prefix and constant amount, file bytes, and frequency and
 * history lists plus a proposal offer. Dates are plain strings, so this type checks no date
 * format.
 */
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.Offer;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME01BDTOIn
    {

        /*General data, fields mandatory*/
        public ServiceTypeEnum ServiceType { get; set; }

        public string SalesAgentCode { get; set; }

        /////////////////////LINE_8_REV_13_NOVEMGBRE_2019
        public string CallCenterSignature { get; set; }
        /////////////////////LINE_8_REV_13_NOVEMGBRE_2019

        //////////////LINE_1_REV_13_NOVEMGBRE_2019REV
        public string SalesAgentCodeWebSite { get; set; }
        //////////////LINE_1_REV_13_NOVEMGBRE_2019

        /*Specific data*/
        //kind of service request
        public string ServiceRequestType { get; set; }

        ///////////////////
        //contract or proposal 
        public string ProposalCode { get; set; }

        public string ContractSignatureCity { get; set; }

        /// <summary>
        /// Raw file content as bytes; null when not set.
        /// </summary>
        public byte[] FileModel { get; set; }

        /////////////////////LINE_8_REV_13_NOVEMGBRE_2019
        public string CustomSignature { get; set; }

        public string SalesAgentCodeFeaDisabled { get; set; }

        public string ContractSignatureDate { get; set; }

        public string SignaturePlace { get; set; }

        //////////////LINE_2_REV_13_NOVEMGBRE_2019

        public string TimeSlot { get; set; }

        public string WebContractSignature { get; set; }

        public string FeePrefix { get; set; }

        public decimal ConstantAmount { get; set; }

        /// <summary>
        /// Starts as an empty list. HistoryList, by contrast, stays null until assigned, so readers
        /// of HistoryList must allow for null.
        /// </summary>
        public List<ERPBillGasEditFrequencyDTOOut> FrequenciesList { get; set; } = new List<ERPBillGasEditFrequencyDTOOut>();

        public List<ERPComponentHistoryDTOOut> HistoryList { get; set; }

        public OfferDTOOut ProposalModel { get; set; }

    }

}
