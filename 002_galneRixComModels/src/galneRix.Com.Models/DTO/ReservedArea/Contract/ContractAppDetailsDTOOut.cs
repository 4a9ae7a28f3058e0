/*
 * Gathers the app view of a contract: basic info, offer code, nullable activation date, bill
 * sending type and address, payment status and method, and its requests.
 */
using System;
using System.Collections.Generic;
using galneRix.Com.Models.DTO.ERP;

namespace galneRix.Com.Models.DTO.ReservedArea.Contract
{
    public class ContractAppDetailsDTOOut
    {
        public ContractBasicInfoDTOOut Contract { get; set; }
        public string OfferCode { get; set; }
        public DateTime? ActivationDate { get; set; }
        public string BillSendingType { get; set; }
        public string BillSendingAddress { get; set; }
        public string PaymentStatus { get; set; }
        public string PaymentMethod { get; set; }
        public IEnumerable<ContractRequestDTOOut> Requests { get; set; }
    }
}
