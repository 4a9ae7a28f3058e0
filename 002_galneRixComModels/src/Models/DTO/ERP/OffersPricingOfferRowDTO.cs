/*
 * Describes one offer row for offer pricing, kept in the Offers list of OffersPricingDataDTO.
 */
using System;

namespace galneRix.Com.Models.DTO.ERP
{
    public class OffersPricingOfferRowDTO
    {
        public string CodiceUtenza { get; set; }
        public int NumeroRiga { get; set; }
        public string CodiceOfferta { get; set; }
        public DateTime DataInizioOfferta { get; set; }
        /// <summary>
        /// This and DataStipulaOfferta are nullable, so an offer row may lack either date, while
        /// the start date is a non-nullable DateTime.
        /// </summary>
        public DateTime? DataFineOfferta { get; set; }
        public bool Errata { get; set; }
        public DateTime? DataStipulaOfferta { get; set; }
        public string OffertaAcquisto { get; set; }
        public string TipoServizio { get; set; }
    }
}
