/*
 * Three models for FEA subscription documents, all with Italian member names. FEADocumentDTOOut is
 * a full record with enum-typed Tipo and Stato and two byte-array file contents.
 * FEADocumentFilterDTOIn holds text criteria, Da/A date pairs for acceptance and creation, and two
 * Select2DTO selectors. FEADocumentHistoryDTOOut is a reduced record with camel-case names.
 */
using System;
using galneRix.Com.Models.DTO.Com;
using static galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class FEADocumentDTOOut
    {
        public string CodiceContratto { get; set; }
        public FeaSubscriptionType Tipo { get; set; }
        public string Nome { get; set; }
        public string Cognome { get; set; }
        public string LuogoNascita { get; set; }
        public DateTime? DataNascita { get; set; }
        public string CodiceFiscale { get; set; }
        public string LuogoAccettazione { get; set; }
        public DateTime? DataAccettazione { get; set; }
        public DateTime? DataScadenza { get; set; }
        public string LuogoRevoca { get; set; }
        public DateTime? DataRevoca { get; set; }
        public FeaSubscriptionState Stato { get; set; }
        public string CellOTP { get; set; }
        public DateTime? DataCreazione { get; set; }
        
        public DateTime? DataAnnullamento { get; set; }
        /// <summary>
        /// The flat and signed file contents are separate byte arrays, and both are null until set.
        /// </summary>
        public byte[] FileContentFlat { get; set; }
        public byte[] FileContentSigned  { get; set; }
        
    }

    public class FEADocumentFilterDTOIn
    {
        public string Nome { get; set; }
        public string Cognome { get; set; }
        public string CodiceFiscale { get; set; }
        public DateTime? DataAccettazioneDa { get; set; } 
        public DateTime? DataAccettazioneA { get; set; }
        public DateTime? DataCreazioneDa { get; set; }
        public DateTime? DataCreazioneA { get; set; }
        /// <summary>
        /// Unlike those in FeaBillingFilterDTOIn, these selectors are not pre-initialised, so they
        /// stay null unless the caller assigns them.
        /// </summary>
        public Select2DTO TipoSottoscrizione { get; set; }
        public Select2DTO StatoSottoscrizione { get; set; }
    }

    public class FEADocumentHistoryDTOOut
    {
        public string nome { get; set; } 
        public string cognome { get; set; }
        public string luogoNascita { get; set; }
        /// <summary>
        /// Non-nullable, unlike DataNascita in FEADocumentDTOOut, so a missing source date has to
        /// be given some value when mapped.
        /// </summary>
        public DateTime dataNascita { get; set; }
        public string codiceFiscale { get; set; }
        public DateTime? dataAccettazione { get; set; }
        public string luogoAccettazione { get; set; }
        /// <summary>
        /// A nullable int here, while FEADocumentDTOOut.Stato is the FeaSubscriptionState enum, so
        /// mapping between the two needs a cast.
        /// </summary>
        public int ? stato { get; set; }
    }
}
