using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SelectItemDto
    {
        public string? Id { get; set; }
        public string? Text { get; set; }
    }

    public class CommunicationsHistoryFilter
    {
        public string? SendTypeId { get; set; }  // SmsType, GroupedSms, Email, GroupedEmail
        public bool? IsEnabled { get; set; }     // null = tutti, true = abilitati, false = disabilitati
        public int? TemplateId { get; set; }     // Filtro per modello
        public DateTime? FromDate { get; set; }  // Dalla data
        public DateTime? ToDate { get; set; }    // Alla data
    }

    public class CreditCollectionTemplateHistoryDto
    {
        public int Id { get; set; } // ID di CreditSetTestate
        public string ChannelDescription { get; set; } = null!; // Descrizione dalla tabella ConfigurazioneCanaliInvio
        public string TemplateDescription { get; set; } = null!; // Descrizione dalla tabella CreditSetModelli
        public DateTime CreationDate { get; set; } // Data di creazione dalla tabella CreditSetTestate
        public string CreatedByUser { get; set; } = null!; // Username dalla tabella utenti
        public bool HasCommunications { get; set; } // Indica se esistono comunicazioni associate
    }

    public class TemplatesHistoryFilter
    {
        public DateTime? FromDate { get; set; }  // Dalla data
        public DateTime? ToDate { get; set; }    // Alla data
    }
}
