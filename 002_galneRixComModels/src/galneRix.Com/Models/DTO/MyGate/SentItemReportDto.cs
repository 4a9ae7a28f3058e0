using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SentItemReportDto
    {
        public int Id { get; set; } // ID di CreditSetCommRigheInvii

        public string AccountingDocumentNumber { get; set; } = null!;
        public string CustomerName { get; set; } = null!; // Nome e Cognome del cliente

        public string? PhoneNumber { get; set; } = null!; // Da CreditSetCommRigheInvii
        public string? Email { get; set; } = null!; // Da CreditSetCommRigheInvii

        public string AgentCode { get; set; } = null!; // Da CreditSetCommRigheInvii

        public string SubscriberAgentCode { get; set; } = null!; // Da CreditSetCommRigheInvii

        public string BillingFrequency { get; set; } = null!; // Da CreditSetCommRigheInvii

        public string BillNumber { get; set; } = null!; // Da CreditSetCommRigheInvii
        public decimal ResidualAmount { get; set; }

        public bool SendMessage { get; set; }

        public string ContractCode { get; set; } = null!; // Da CreditSetCommRigheInvii
        public DateTime CreationDate { get; set; } // Da CreditSetCommRigheInvii

        public string SendStatusDescription { get; set; } = null!;
    }
}
