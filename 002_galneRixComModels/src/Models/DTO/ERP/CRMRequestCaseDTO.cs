/*
 * Holds a CRM case record: the wrapper exposes a single Incident whose settable properties carry
 * the case data, with no validation, defaults or logic of its own.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public class CRMRequestCaseDTO
    {
        public Incident Incident { get; set; }
    }

    public class Incident
    {
        public string? Incidentid { get; set; }
        public string Argomento { get; set; }
        public int Canale { get; set; }
        public string ChiusuraDescription { get; set; }
        public string ChiusuraSubject { get; set; }
        public string CustomerCode { get; set; }
        /// <summary>
        /// Dates here, including the opening range bounds further down, are kept as strings, so
        /// their format is whatever the producer sends; nothing in this class parses them.
        /// </summary>
        public string DataApertura { get; set; }
        public string? DataChiusura { get; set; }
        public string Descrizione { get; set; }
        public int Livello { get; set; }
        public int MotivoStato { get; set; }
        public string Sistema { get; set; }
        public string TicketNumber { get; set; }
        public int Tipologia { get; set; }
        public string Title { get; set; }
        public string UtenteInserimento { get; set; }
        public string? StoreCode { get; set; }
        public string? ContractCode { get; set; }
        public string? DataAperturaFrom { get; set; }
        public string? DataAperturaTo { get; set; }
        public string? Sentiment { get; set; }
        public string Action { get; set; }
        public string Mese { get; set; }
    }
}
