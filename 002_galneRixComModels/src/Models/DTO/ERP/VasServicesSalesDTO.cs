/*
 * Groups the nested types for VAS service sales search. The input type carries an agent code and a
 * search date range as strings. Each output row repeats that agent and date range and adds the
 * customer, manager, service number, net amount, offer, product and id. It also holds an optional
 * list of status entries, each a state text paired with a date string.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.ERP
{
    public class VasServicesSalesDTO
    {
        public class VasServicesSalesDTOIn
        {
            public string? CodiceAgente { get; set; }
            public string? DataRicercaInizio { get; set; }
            public string? DataRicercaFine { get; set; }
        }
        public class VasServicesSalesDTOOut
        {
            public string? Agente { get; set; }
            public string? Cliente { get; set; }
            public string? CodiceAgente { get; set; }
            public string? DataRicercaFine { get; set; }
            public string? DataRicercaInizio { get; set; }
            public string? Gestore { get; set; }
            public string? NumeroServizio { get; set; }
            public string? ImportoNetto { get; set; }
            public string? Offerta { get; set; }
            public string? Prodotto { get; set; }
            public string? Id { get; set; }
            public string? MESSAGEINFORMATIONS { get; set; }
            /// <summary>
            /// Nullable, so a row may have no status list at all.
            /// </summary>
            public List<Status>? Stati { get; set; }
        }
        public class Status
        {
            public string? Stato { get; set; }
            public string? Data { get; set; }
        }
    }
}
