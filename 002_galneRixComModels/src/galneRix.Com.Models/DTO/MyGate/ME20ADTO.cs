using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// ME20 DTO In per RTD.
    /// </summary>
    public class ME20ADTOIn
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
        /// Codice Contratto
        /// </summary>
        /// <example>8003456789</example>
        public string ContractCode { get; set; }

        /// <summary>
        /// Città firma contratto
        /// </summary>
        /// <example>ROMA</example>
        public string ContractSignPlace { get; set; }

        /// <summary>
        /// Nome punto vendita presso cui è stato sottoscritto il contratto
        /// </summary>
        public string RequestShopName { get; set; }

        /// <example>true</example>
        public bool ContractIsActive { get; set; }

        /// <example>VIA</example>
        public string ContractAddressStreetType { get; set; }

        /// <summary>
        /// Via a cui fatturare le bollette
        /// </summary>
        public string ContractAddressStreetName { get; set; }

        /// <example>45</example>
        public int ContractAddressStreetNumber { get; set; }

        /// <example>null</example>
        public string ContractAddressStreetExtension { get; set; }

        /// <summary>
        /// Città a cui fatturare le bollette
        /// </summary>
        /// <example>ROMA</example>
        public string ContractAddressCity { get; set; }

        /// <summary>
        /// Provincia a cui fatturare le bollette
        /// </summary>
        /// <example>RM</example>
        public string ContractAddressProvince { get; set; }

        /// <summary>
        /// Telefono
        /// </summary>
        /// <example>0875 99999999</example>
        public string Telephone { get; set; }

        /// <summary>
        /// Email del cliente
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Rate
        /// </summary>
        public ME20DTOInInstallments[] Installments { get; set; }
    }
}
