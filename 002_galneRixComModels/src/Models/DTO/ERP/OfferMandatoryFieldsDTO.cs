namespace galneRix.Com.Models.DTO.ERP
{
    public class OfferMandatoryFieldsDTO
    {
        /// <summary>
        /// Indica se l'indirizzo email è obbligatorio da parte di questa offerta
        /// </summary>
        public bool IsEmailMandatory { get; set; }
        /// <summary>
        /// Indica se il numero di cellulare è obbligatorio da parte di questa offerta
        /// </summary>
        public bool IsCellphoneMandatory { get; set; }
        /// <summary>
        /// Indica se la domiciliazione è obbligatoria da parte di questa offerta
        /// </summary>
        public bool IsDomiciliationMandatory { get; set; }
        /// <summary>
        /// La somma massima delle unità immobiliari
        /// </summary>
        public decimal MaxEngagedAmount { get; set; }
        /// <summary>
        /// Il consumo massimo annuo stimato
        /// </summary>
        public int MaxEstimatedAnnualConsumption { get; set; }
        /// <summary>
        /// L'età minima
        /// </summary>
        public int MinAge { get; set; }
        /// <summary>
        /// L'età massima
        /// </summary>
        public int MaxAge { get; set; }
    }
}
