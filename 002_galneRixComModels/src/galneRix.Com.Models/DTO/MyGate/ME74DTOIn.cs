using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// ME74 DTO In per RTD.
    /// </summary>
    public class ME74DTOIn
    {
        /// <summary>
        /// Path del file ME74 da aprire.
        /// </summary>
        /// <example>C:/galneRix/MyGate/Documenti/DoV/DA RIVEDERE DOV OLD/Base/GESTIF_ME39_202306161036378960_Business Robot.xml</example>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// Serve per indentificare il valore nell'attribute property a livello di ME45
        /// </summary>
        /// <example>H2O</example>
        [Required]
        public string ServiceRequestType { get; set; }

        /// <summary>
        /// Nome e Cognome cliente
        /// </summary>
        public string CustomerFullName { get; set; }

        /// <summary>
        /// Il codice univoco del contratto
        /// </summary>
        /// <example>90003211292</example>
        public string ContractCode { get; set; }

        /// <summary>
        /// Codice pdr
        /// </summary>
        /// <example>00797065558260</example>
        public string PodCode { get; set; }

        /// <summary>
        /// Data sottoscrizione contratto
        /// </summary>
        /// <example>20/08/2022</example>
        public string ContractSignatureDate { get; set; }

        /// <summary>
        /// Il nome della città in cui è stato firmato il conratto
        /// </summary>
        /// <example>Roma</example>
        public string ContractSignatureCity { get; set; }
    }
}
