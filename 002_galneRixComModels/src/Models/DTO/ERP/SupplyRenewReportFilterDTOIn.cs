/*
 * Collects the filters for a supply renewal report. Data annotations require a service type, an
 * expiration date and a yes/no choice.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.ERP
{
    public class SupplyRenewReportFilterDTOIn
    {
        [Required(ErrorMessage = "Seleziona il tipo di fornitura")]
        public Select2DTO? ServiceTypeSelect { get; set; }
        [Required(ErrorMessage = "Seleziona la data scadenza")]
        public DateTime? ExpirationDate { get; set; }
        [Required(ErrorMessage = "Seleziona SI o NO")]
        public Select2DTO? PrintOldPricesSelect { get; set; }
        /// <summary>
        /// Carries no validation attribute, unlike PrintOldPricesSelect above it.
        /// </summary>
        public bool? PrintOldPrices { get; set; }
    }
}
