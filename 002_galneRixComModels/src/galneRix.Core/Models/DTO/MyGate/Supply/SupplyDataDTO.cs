/*
 * Holds supply request input: service request type, requested power, contact numbers with a prefix
 * selection, the contract signing date and city, and a customer presence flag.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyDataDTO
    {
        public string? ServiceRequestTypeString { get; set; }
        /// <summary>
        /// nameof keeps the link to ServiceRequestTypeString valid across renames, and "PM1" is the
        /// value of that property that the requirement is keyed on.
        /// </summary>
        [RequiredIf(nameof(ServiceRequestTypeString), "PM1", ErrorMessage = "Campo obbligatorio")]
        public int? RequestedKw { get; set; }
        public string? Notes { get; set; }
        public string? Telephone { get; set; }
        public Select2DTO? InternationalPrefixSelect { get; set; }
        public string? Cellphone { get; set; }
        public DateTime? ContractSignatureDate { get; set; }
        public string? ContractSignatureCity { get; set; }
        public bool CustomerPresence { get; set; }
    }
}
