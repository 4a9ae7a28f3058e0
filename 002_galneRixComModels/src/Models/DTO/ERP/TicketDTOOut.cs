/*
 * Holds a support ticket's contract and supply-point details, its request type, state, topic and
 * date, its message and a file URL.
 */
using System;

namespace galneRix.Com.Models.DTO.ERP
{
    public class TicketDTOOut
    {
        public string? ContractType { get; set; }
        public string? ContractId { get; set; }
        public string? ContractName { get; set; }
        public string? PodPdr { get; set; }
        public string? TicketCode { get; set; }
        public string? RequestType { get; set; }
        public string? RequestState { get; set; }
        public string? RequestTopic { get; set; }
        public DateTime? RequestDate { get; set; }
        public string? Message { get; set; }
        public string? FileUrl { get; set; }

    }
}
