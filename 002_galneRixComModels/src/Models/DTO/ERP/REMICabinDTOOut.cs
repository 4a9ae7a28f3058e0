/*
 * Holds the fields of a REMI cabin record, using data-annotation attributes whose Italian messages
 * describe each validation failure. When the model is validated, those rules apply: the REMI code,
 * city, province and distributor code are required. Length caps apply to the code fields and the
 * city.
 */
using galneRix.Com.Models.DTO.Com;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.ERP
{
    public class REMICabinDTOOut
    {
        public string? Distributor {  get; set; }
        public int? RemiCabinId { get; set; }
        /// <summary>
        /// Declared nullable, yet [Required] rejects both null and an empty string, so a
        /// distributor must be chosen before validation passes.
        /// </summary>
        [Required(ErrorMessage = "Seleziona un distributore.")]
        public string? DistributorCode { get; set; }
        [Required(ErrorMessage = "Il codice REMI è obbligatorio.")]
        [StringLength(50, ErrorMessage = "Il codice REMI non può superare i 50 caratteri.")]
        public string RemiCode { get; set; } = string.Empty!;
        
        [StringLength(20, ErrorMessage = "Il codice accisa non può superare i 20 caratteri.")]
        public string? ExciseCode { get; set; }
        
        [Required(ErrorMessage = "Il comune è obbligatorio.")]
        [StringLength(100, ErrorMessage = "Il comune non può superare i 100 caratteri.")]
        public string City { get; set; } = string.Empty;
        
        [Required(ErrorMessage = "La provincia è obbligatoria.")]
        [StringLength(2, MinimumLength = 2, ErrorMessage = "La provincia deve essere di 2 caratteri.")]
        public string Province { get; set; } = string.Empty;

        [Required(ErrorMessage = "La data di attivazione è obbligatoria.")]
        public DateTime? OpenFrom { get; set; } = DateTime.Today;
        
        public bool IsCityOpen { get; set; }
        public bool IsHiddenModality { get; set; }
    }
}
