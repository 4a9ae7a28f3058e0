using galneRix.Com.Models.Enums.Com;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// ME09 DTO In per RTD.
    /// </summary>
    public class ME09DTOIn
    {
        /// <summary>
        /// Path del file ME39 H2O da aprire.
        /// </summary>
        /// <example>C:/galneRix/MyGate/Documenti/DoV/DA RIVEDERE DOV OLD/Base/GESTIF_ME39_202306161036378960_Business Robot.xml</example>
        [Required]
        public string FilePath { get; set; }

        [Required]
        public ERPEnums.SubjectTypeEnum SubjectType { get; set; }

        [Required]
        public ERPEnums.ServiceTypeEnum ServiceType { get; set; }

        /// <summary>
        /// Serve per indentificare il valore nell'attribute property a livello di ME45
        /// </summary>
        /// <example>H2O</example>
        [Required]
        public string ServiceRequestType { get; set; }

        /// <summary>
        /// Nome e Cognome cliente
        /// </summary>
        public string CustomerFullname { get; set; }

        /// <summary>
        /// Nome legale rappresentante cliente
        /// </summary>
        public string CustomerLegalRepresentativeName { get; set; }

        /// <summary>
        /// La via di fornitura (civico escluso)
        /// </summary>
        public string DeliveryAddressStreetCompleteName { get; set; }

        /// <summary>
        /// Il numero civico della fornitura
        /// </summary>
        /// <example>5</example>
        public string DeliveryAddressStreetNumber { get; set; }

        /// <summary>
        /// La città di fornitura
        /// </summary>
        /// <example>ROMA</example>
        public string DeliveryAddressCity { get; set; }

        /// <summary>
        /// Il codice del contratto
        /// </summary>
        /// <example>8007770005960</example>
        public string ContractCode { get; set; }

        /// <summary>
        /// Il codice pdr
        /// </summary>
        /// <example>00797065558260</example>
        public string PodCode { get; set; }

        /// <summary>
        /// Il codice del distributore
        /// </summary>
        /// <example>7099980397</example>
        public string MeasurerCode { get; set; }

        /// <summary>
        /// La lettura del contatore
        /// </summary>
        /// <example>500.563</example>
        public decimal MeasureReadingSnc { get; set; }

        /// <example>10/05/2025</example>
        public string DontExecuteBeforeDate { get; set; }

        /// <summary>
        /// L'intestatario della bolletta
        /// </summary>
        public string BillHolder { get; set; }

        /// <summary>
        /// Il nome della via di fatturazione
        /// </summary>
        public string BillStreetName { get; set; }

        /// <summary>
        /// Il civico di fatturazione
        /// </summary>
        /// <example>72</example>
        public string BillStreetNumber { get; set; }

        /// <summary>
        /// Il CAP di fatturazione
        /// </summary>
        /// <example>00040</example>
        public string BillPostalCode { get; set; }

        /// <summary>
        /// La città di fatturazione
        /// </summary>
        /// <example>ROMA</example>
        public string BillCity { get; set; }

        /// <summary>
        /// La provincia di fatturazione
        /// </summary>
        /// <example>RM</example>
        public string BillProvince { get; set; }

        /// <summary>
        /// La nazionalità di fatturazione
        /// </summary>
        /// <example>Italia</example>
        public string BillCountry { get; set; }

        /// <summary>
        /// telefono di fatturazione
        /// </summary>
        public string BillPhone { get; set; }

        /// <summary>
        /// cellulare di fatturazione
        /// </summary>
        public string BillMobile { get; set; }

        /// <summary>
        /// Mail di fatturazione per invio bollette
        /// </summary>
        public string EmailForward { get; set; }

        /// <example>23/08/2025</example>
        public string ContractSignatureDate { get; set; }

        /// <summary>
        /// Il nome della città in cui è stato firmato il contratto
        /// </summary>
        /// <example>Roma</example>
        public string ContractSignatureCity { get; set; }

        /// <summary>
        /// Per definire la modalità d'invio della bolletta (Cartaceo o Email)s
        /// </summary>
        /// <example>EMAIL o CARTACEO</example>
        public ERPEnums.InvoiceSendingTypeEnum InvoiceSendingType { get; set; }

        /// <example>false</example>
        public bool SepaDisabled { get; set; }
    }
}
