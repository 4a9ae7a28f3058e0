using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// ME78 DTO In per RTD.
    /// </summary>
    public class ME78DTOIn
    {
        /// <summary>
        /// Path del file ME78 da aprire.
        /// </summary>
        /// <example>C:/galneRix/MyGate/Documenti/DoV/DA RIVEDERE DOV OLD/Base/GESTIF_ME39_202306161036378960_Business Robot.xml</example>
        [Required]
        public string FilePath { get; set; }

        /// <example>PRIVATO o BUSINESS</example>
        [Required]
        public ERPEnums.SubjectTypeEnum SubjectType { get; set; }

        /// <summary>
        /// Parametro per identificare di che tipo di servizio si tratta (ALLCITYGAS o VOLEVOLE o WDIWORLD)
        /// </summary>
        /// <example>ALLCITYGAS</example>
        [Required]
        public ERPEnums.ServiceTypeEnum ServiceType { get; set; }

        /// <summary>
        /// Parametro per identificare la tipologia di servizio tra ELE o H2O (ESCLUSIVE GAS SOLO PER SERVICETYPE VOLEVOLE)
        /// </summary>
        /// <example>ELE o H2O</example>
        public ERPEnums.ContractTypePowerEnum ServiceTypePower { get; set; }

        /// <summary>
        /// Nome e Cognome cliente (privato)
        /// </summary>
        public string CustomerFullname { get; set; }

        /// <summary>
        /// Nome cliente (privato)
        /// </summary>
        public string CustomerFirstName { get; set; }

        /// <summary>
        /// Nome attività cliente (businness)
        /// </summary>
        public string BusinessName { get; set; }

        /// <summary>
        /// Cognome cliente (privato)
        /// </summary>
        public string CustomerLastName { get; set; }

        /// <summary>
        /// Codice Fiscale del cliente (privato) o Partita IVA del cliente (businness)
        /// </summary>
        /// <example>12344432211</example>
        public string CustomerTaxCode { get; set; }

        /// <summary>
        /// Data nascita cliente
        /// </summary>
        /// <example>12/02/1989</example>
        public string CustomerBirthDate { get; set; }

        /// <summary>
        /// Nome città nascita cliente
        /// </summary>
        /// <example>MILANO</example>
        public string CustomerBirthPlace { get; set; }

        /// <summary>
        /// Codice provincia città nascita cliente
        /// </summary>
        /// <example>MI</example>
        public string CustomerBirthProvince { get; set; }

        /// <summary>
        /// Codice paese nazionalità cliente
        /// </summary>
        /// <example>Italia</example>
        public string CustomerBirthCountry { get; set; }

        /// <summary>
        /// Indirizzo completo cliente
        /// </summary>
        public string CustomerCompleteAddress { get; set; }

        /// <summary>
        /// Civico residenza cliente
        /// </summary>
        public string CustomerStreetNumber { get; set; }

        /// <summary>
        /// Nome città cliente
        /// </summary>
        /// <example>ROMA</example>
        public string CustomerCity { get; set; }

        /// <summary>
        /// Codice provincia residenza cliente
        /// </summary>
        /// <example>RM</example>
        public string CustomerProvince { get; set; }

        /// <summary>
        /// Codice postale residenza 
        /// </summary>
        /// <example>00040</example>
        public string CustomerPostalCode { get; set; }

        /// <summary>
        /// Telefono
        /// </summary>
        /// <example>1234567</example>
        public string Telephone { get; set; }

        /// <summary>
        /// Cellulare
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// Mail di fatturazione per invio bollette
        /// </summary>
        public string EmailForward { get; set; }

        /// <summary>
        /// Codice tipologia documento di riconoscimento (CI,PS, ecc.)
        /// </summary>
        /// <example>CI</example>
        public string IdentityDocumentNumber { get; set; }

        /// <example>10/03/2026</example>
        public string DateActivationDeactivation { get; set; }

        /// <summary>
        /// Il codice contratto (solo nel caso di switchTypeEnum Atto Notarile)
        /// </summary>
        /// <example>90003542383</example>
        public string ContractCode { get; set; }

        /// <summary>
        /// Fornitura
        /// </summary>
        public string DeliveryAddressStreetCompleteName { get; set; }

        /// <summary>
        /// Su Servizio di VOLEVOLE per attivazione Gas per clienti RESIDENTI in DERIVAZIONE D'UTENZA
        /// </summary>
        /// <example>false</example>
        public bool IsResidentGas { get; set; }

        /// <summary>
        /// POSSIBILITA' CONTRATTI MULTIPLI (MASSIMO 3 CONTRATTI PER ME78)
        /// </summary>
        /// <example>contracts number from 1 to 3</example>
        public List<ERPCustomerContractDTOOut> ContractsList { get; set; }

        /// <example>15/10/2026</example>
        public string SignatureDate { get; set; }

        /// <summary>
        /// Il nome della città in cui è stato firmato il conratto
        /// </summary>
        /// <example>Roma</example>
        public string SignatureCity { get; set; }
    }
}
