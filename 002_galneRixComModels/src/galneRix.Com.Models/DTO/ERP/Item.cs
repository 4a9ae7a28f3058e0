/*
 * Holds one ticket record with Italian-named fields: ticket numbers, title, customer, store and
 * contract codes, integer codes for channel, type, status reason and level, free text, and dates
 * kept as strings.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public class Item
    {
        /// <summary>
        /// The empty constructor adds nothing over the default one, and all starting values come
        /// from the property initializers.
        /// </summary>
        public Item()
        {
        }

        /// <summary>
        /// The null! initializer marks these members as set later, but a new Item still holds null
        /// in each of them.
        /// </summary>
        public string TicketNumber { get; set; } = null!;
        /// <summary>
        /// TicketNumbers and Sistema are typed object, so any value can be stored and readers must
        /// check its type.
        /// </summary>
        public object TicketNumbers { get; set; } = null!;
        public string Title { get; set; } = null!;
        public string CustomerCode { get; set; } = null!;
        public object Sistema { get; set; } = null!;
        public int Canale { get; set; }
        public int Tipologia { get; set; }
        public int MotivoStato { get; set; }
        public string UtenteInserimento { get; set; } = null!;
        public int Livello { get; set; }
        public string Argomento { get; set; } = null!;
        public string Descrizione { get; set; } = null!;
        /// <summary>
        /// Dates such as DataApertura are plain strings, so no format is checked and callers must
        /// parse them.
        /// </summary>
        public string DataApertura { get; set; } = null!;
        public string DataChiusura { get; set; } = null!;
        public string StoreCode { get; set; } = null!;
        public string ChiusuraSubject { get; set; } = null!;
        public string ChiusuraDescription { get; set; } = null!;
        public string ContractCode { get; set; } = null!;
        public string DataScadenza { get; set; } = null!;
        public string DataPrevistaEsecuzione { get; set; } = null!;
        public string CampoSentiment { get; set; } = null!;
        public string CampoAction { get; set; } = null!;
        public string CampoMese { get; set; } = null!;
    }
}
