using System;

namespace galneRix.Com.Models.DTO.ERP
{
    /// <summary>
    /// DTO che rappresenta una offerta che deve essere scritta in mygate
    /// </summary>
    public class OfferToWriteInMyGateDTO
    {
        /// <summary>
        /// Indica se l'offerta è attiva
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Il codice dell'offerta
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// La descrizione dell'offerta
        /// </summary>
        public string Description { get; set; }
        public string ApplicationType { get; set; }
        /// <summary>
        /// Il tipo di fornitura
        /// </summary>
        public string ServiceType { get; set; }
        /// <summary>
        /// Il tipo di utenza
        /// </summary>
        public string AccountType { get; set; }
        /// <summary>
        /// Il tipo per richiedere l'offerta
        /// </summary>
        public string ServiceRequestType { get; set; }
        /// <summary>
        /// Indica se è prevista una scontistica per chi effettua la sottoscrizione email
        /// </summary>
        public bool IsEmailDiscount { get; set; }
        /// <summary>
        /// Indica se è prevista una scontistica per chi effettua la sottoscrizione di domiciliazione bancaria
        /// </summary>
        public bool IsSepaDiscount { get; set; }
        /// <summary>
        /// La data di inizio validità dell'offerta
        /// </summary>
        public DateTime OfferStartDate { get; set; }
        /// <summary>
        /// La data di termine validità dell'offerta
        /// </summary>
        public DateTime OfferEndDate { get; set; }
        /// <summary>
        /// Il codice promozionale dell'offerta
        /// </summary>
        public string PromoCode { get; set; }
    }
}
