using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// ME20 C DTO In per RTD.
    /// </summary>
    public class ME20CDTOIn
    {
        /// <summary>
        /// Path del file ME20 da aprire.
        /// </summary>
        /// <example>C:/galneRix/MyGate/Documenti/DoV/DA RIVEDERE DOV OLD/Base/GESTIF_ME39_202306161036378960_Business Robot.xml</example>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// Nome cliente
        /// </summary>
        public string CustomerFullName { get; set; }

        /// <summary>
        /// Numero fattura
        /// </summary>
        /// <example>LGSM_F2025-000000000000</example>
        public string BillNumer { get; set; }

        /// <summary>
        /// Data fattura
        /// </summary>
        /// <example>25/08/2025</example>
        public DateTime BillingDate { get; set; }

        /// <summary>
        /// Importo Residuo Totale
        /// </summary>
        /// <example>295,55</example>
        public decimal ResidualAmount { get; set; }

        /// <summary>
        /// Codice Contratto
        /// </summary>
        /// <example>8003456789</example>
        public string ContractCode { get; set; }

        /// <summary>
        /// Rate
        /// </summary>
        public ME20DTOInInstallments[] Installments { get; set; }
    }
}
