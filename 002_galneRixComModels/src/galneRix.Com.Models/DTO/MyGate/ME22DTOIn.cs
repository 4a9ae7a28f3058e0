using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// ME22 DTO In per RTD.
    /// </summary>
    public class ME22DTOIn
    {
        /// <summary>
        /// Path del file ME22 da aprire.
        /// </summary>
        /// <example>C:/galneRix/MyGate/Documenti/DoV/DA RIVEDERE DOV OLD/Base/GESTIF_ME39_202306161036378960_Business Robot.xml</example>
        [Required]
        public string FilePath { get; set; }

        [Required]
        public ERPEnums.SubjectTypeEnum SubjectType { get; set; }

        /// <summary>
        /// Nome e Cognome cliente
        /// </summary>
        public string CustomerFullName { get; set; }

        /// <summary>
        /// Nome cliente
        /// </summary>
        public string CustomerFirstName { get; set; }

        /// <summary>
        /// Cognome cliente
        /// </summary>
        public string CustomerLastName { get; set; }

        /// <summary>
        /// Codice cliente
        /// </summary>
        /// <example>1234567</example>
        public string CustomerCode { get; set; }

        /// <summary>
        /// Nome città cliente
        /// </summary>
        /// <example>TORINO</example>
        public string ResidentialCity { get; set; }

        /// <summary>
        /// Data di pagamento effettuato dal cliente
        /// </summary>
        /// <example>25/03/2026</example>
        public string PaymentDate { get; set; }

        /// <summary>
        /// Nome del negozio (censito a Sistema) che effettua il pagamento 
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// Importo totale
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Lista con le bollette del cliente
        /// </summary>
        public List<BillingListTableDTO> BillingList { get; set; }

        /// <example>Inserimento Transazione</example>
        public string OperationType { get; set; }

        /// <summary>
        /// Parametro gestito internamente
        /// </summary>
        /// <example>false</example>
        public bool IsUnique { get; set; }
    }
}
