/*
 * Backs a commission agent configuration form: service type and subject type are each held three
 * ways (id, enum and selection), and nothing in this class keeps those three in step. Validation
 * comes from the attributes, each with the message shown on failure.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class CommissionAgentConfigurationDTO
    {
        public int Id { get; set; }

        public int CommissionConfigurationId { get; set; }

        public int ServiceTypeId { get; set; }

        public ServiceTypeEnum ServiceTypeEnum { get; set; }

        [SelectValid(ErrorMessage = "Il tipo di servizio è obbligatorio.")]
        public Select2DTO ServiceTypeSelect { get; set; }

        public int SubjectTypeId { get; set; }

        public SubjectTypeEnum SubjectTypeEnum { get; set; }

        [SelectValid(ErrorMessage = "Il tipo di soggetto è obbligatorio.")]
        public Select2DTO SubjectTypeSelect { get; set; }

        [SelectValid(ErrorMessage = "Il codice provvigione è obbligatorio.")]
        public Select2DTO CommissionConfigurationSelect { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace strings, and StringLength allows at most 50
        /// characters, so a 51-character code fails.
        /// </summary>
        [Required(ErrorMessage = "Il codice agente è obbligatorio.")]
        [StringLength(50, ErrorMessage = "Il codice agente non può superare i 50 caratteri.")]
        public string AgentCode { get; set; }

        public string AgentName { get; set; }

        /// <summary>
        /// Nullable so that Required fails when no date is given; EndDate works the same way.
        /// </summary>
        [Required(ErrorMessage = "La data di inizio è obbligatoria.")]
        public DateTime? StartDate { get; set; }

        [Required(ErrorMessage = "La data di fine è obbligatoria.")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Range accepts 0 through int.MaxValue, so 0 passes and a value such as -1 fails;
        /// LatencyMonths uses the same range.
        /// </summary>
        [Required(ErrorMessage = "La soglia minima è obbligatoria.")]
        [Range(0, int.MaxValue, ErrorMessage = "La soglia minima deve essere un numero positivo.")]
        public int MinimumThreshold { get; set; }

        [Required(ErrorMessage = "I mesi di latenza sono obbligatori.")]
        [Range(0, int.MaxValue, ErrorMessage = "I mesi di latenza devono essere un numero positivo.")]
        public int LatencyMonths { get; set; }

        /// <summary>
        /// Required only checks that the reference is not null.
        /// </summary>
        [Required(ErrorMessage = "La frequenza di liquidazione è obbligatoria.")]
        public Select2DTO SettlementFrequencySelect { get; set; }

        /// <summary>
        /// StringLength lets null through, so ClassCategory is optional but capped at 100
        /// characters.
        /// </summary>
        [StringLength(100, ErrorMessage = "La categoria di classe non può superare i 100 caratteri.")]
        public string ClassCategory { get; set; }

        public CommissionConfigurationDTO CommissionConfiguration { get; set; }

        public string MeasureUnit { get; set; }

        public string PriceUnit { get; set; }
    }
}
