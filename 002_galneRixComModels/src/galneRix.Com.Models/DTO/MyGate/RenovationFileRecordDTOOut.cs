using galneRix.Com.Models.DTO.Com;
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Id is a string here, while the other renovation DTOs use int ids.
    /// </summary>
    public class RenovationFileRecordDTOOut
    {
        /// <summary>
        /// Id del record caricato
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Tipo servizio di fornitura
        /// </summary>
        public Select2DTO ServiceType { get; set; }
        /// <summary>
        /// Data di caricamento
        /// </summary>
        public DateTime UploadDate { get; set; }
        /// <summary>
        /// Nome dell'agente su cui ha girato l'upload
        /// </summary>
        public string UploadOperator { get; set; }
        /// <summary>
        /// Nome del file caricato
        /// </summary>
        public string UploadFileName { get; set; }
        /// <summary>
        /// Stato di elaborazione del record
        /// </summary>
        public string ElaborationState { get; set; }
        /// <summary>
        /// Esito dell'elaborazione del record
        /// </summary>
        public string ElaborationResult { get; set; }
        /// <summary>
        /// Nome del file di stampa ricavato a seguito dell'elaborazione del file caricato
        /// </summary>
        public string PrintFileName { get; set; }
    }
}
