/*
 * Describes one account row for offer pricing; OffersPricingDataDTO gathers these rows in its
 * Accounts list, and this class holds only settable properties.
 */
using System;

namespace galneRix.Com.Models.DTO.ERP
{
    public class OffersPricingAccountRowDTO
    {
        public string Codice { get; set; }
        public string TipoServizio { get; set; }
        public string Nominativo { get; set; }
        public DateTime DataApertura { get; set; }
        /// <summary>
        /// Nullable, unlike both opening dates, so a row can carry no closing date.
        /// </summary>
        public DateTime? DataChiusura { get; set; }
        public string PuntoRiconsegna { get; set; }
        public string TipoUtenza { get; set; }
        public string ClasseUtenza { get; set; }
        public string TipoMercato { get; set; }
        public string CodiceZona { get; set; }
        public DateTime DataAperturaContratto { get; set; }
        public decimal PotenzaDisponibile { get; set; }
        public decimal PotenzaImpegnata { get; set; }
    }
}
