using galneRix.Com.Models.Enums.Com;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// ME39 DTO In per RTD.
    /// </summary>
    public class VleME39DTOIn
    {
        /// <summary>
        /// Path del file ME39 H2O da aprire.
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
        /// Tipo di servizio
        /// </summary>
        /// <example>ALLCITYGAS</example>
        [Required]
        public ERPEnums.ServiceTypeEnum ServiceType { get; set; }

        /// <summary>
        /// Nome e Cognome cliente
        /// </summary>
        public string CustomerFullname { get; set; }

        /// <summary>
        /// Indirizzo completo cliente
        /// </summary>
        public string CustomerCompleteAddress { get; set; }

        /// <summary>
        /// Codice fiscale del cliente
        /// </summary>
        public string CustomerTaxCode { get; set; }

        /// <summary>
        /// La città di residenza del cliente
        /// </summary>
        /// <example>ROMA</example>
        public string CustomerCity { get; set; }

        /// <summary>
        /// La provincia di residenza del cliente
        /// </summary>
        /// <example>RM</example>
        public string CustomerProvince { get; set; }

        /// <summary>
        /// Il CAP di residenza del cliente
        /// </summary>
        /// <example>00185</example>
        public string CustomerPostalCode { get; set; }

        /// <summary>
        /// Il numero civico di residenza del cliente
        /// </summary>
        /// <example>16</example>
        public string CustomerStreetNumber { get; set; }

        /// <summary>
        /// La nazionalità del cliente
        /// </summary>
        /// <example>Italia</example>
        public string CustomerCountry { get; set; }

        /// <summary>
        /// La città di nascita del cliente
        /// </summary>
        /// <example>ROMA</example>
        public string CustomerBirthPlace { get; set; }

        /// <summary>
        /// La data di nascita del cliente
        /// </summary>
        /// <example>24/11/1964</example>
        public string CustomerBirthDate { get; set; }

        /// <summary>
        /// Il nome e cognome del cliente terminato
        /// </summary>
        public string TerminatedCustomerFullname { get; set; }

        /// <summary>
        /// Il codice fiscale del cliente terminato
        /// </summary>
        public string TerminatedCustomerTaxCode { get; set; }

        /// <summary>
        /// La città di nascita del cliente terminato
        /// </summary>
        /// <example>ROMA</example>
        public string TerminatedCustomerBirthCity { get; set; }

        /// <summary>
        /// La data di nascita del cliente terminato
        /// </summary>
        /// <example>02/7/1959</example>
        public string TerminatedCustomerBirthDate { get; set; }

        /// <summary>
        /// Il grado di parentela del cliente terminato
        /// </summary>
        /// <example>CONIUGE</example>
        public string TerminatedCustomerKinshipDegree { get; set; }

        /// <summary>
        /// Il codice del contratto del cliente terminato
        /// </summary>
        /// <example>90008885726</example>
        public string TerminatedCustomerContractCode { get; set; }

        /// <summary>
        /// L'indirizzo di residenza del cliete terminato
        /// </summary>
        public string TerminatedCustomerResidentialAddress { get; set; }

        /// <summary>
        /// Il numero civico di residenza del cliente terminato
        /// </summary>
        /// <example>4</example>
        public string TerminatedCustomerResidentialStreetNumber { get; set; }

        /// <summary>
        /// Il CAP di residenza del cliente terminato
        /// </summary>
        /// <example>00100</example>
        public string TerminatedCustomerResidentialPostalCode { get; set; }

        /// <summary>
        /// La città di residenza del cliente terminato
        /// </summary>
        /// <example>ROMA</example>
        public string TerminatedCustomerResidentialCity { get; set; }

        /// <summary>
        /// La provincia di residenza del cliente terminato
        /// </summary>
        /// <example>RM</example>
        public string TerminatedCustomerResidentialProvince { get; set; }

        /// <summary>
        /// La nazionalità del cliente terminato
        /// </summary>
        /// <example>Italia</example>
        public string TerminatedCustomerDeliveryCountry { get; set; }

        /// <summary>
        /// Il codice seriale del contatore
        /// </summary>
        /// <example>112033-22031766</example>
        public string MeterSerialNumber { get; set; }

        /// <summary>
        /// Il codice PDR
        /// </summary>
        /// <example>00797065558979</example>
        public string PodCode { get; set; }

        /// <summary>
        /// L'indirizzo di fornitura del contratto
        /// </summary>
        public string DeliveryAddressStreetCompleteName { get; set; }

        /// <summary>
        /// Il CAP di fornitura
        /// </summary>
        /// <example>00142</example>
        public string DeliveryAddressPostalCode { get; set; }

        /// <summary>
        /// Il civico di fornitura
        /// </summary>
        /// <example>16</example>
        public string DeliveryAddressStreetNumber { get; set; }

        /// <summary>
        /// La città della fornitura
        /// </summary>
        /// <example>ROMA</example>
        public string DeliveryAddressCity { get; set; }

        /// <summary>
        /// La provincia della fornitura
        /// </summary>
        /// <example>RM</example>
        public string DeliveryAddressProvince { get; set; }

        /// <summary>
        /// Quale tipo di subentro fare (VOLTURA o SUBENTRO)
        /// </summary>
        /// <example>SUBENTRO</example>
        public ERPEnums.SuccessorTypeEnum SuccessorType { get; set; }

        /// <summary>
        /// Lettura contatore
        /// </summary>
        /// <example>6553,51</example>
        public decimal MeasureReadingSnc { get; set; }

        /// <example>05/03/2026</example>
        public string DontExecuteBeforeDate { get; set; }

        /// <summary>
        /// Le bollette come vogliamo riceverlo (Email o Cartaceo)
        /// </summary>
        /// <example>EMAIL</example>
        public ERPEnums.InvoiceSendingTypeEnum InvoiceSendingType { get; set; }

        /// <summary>
        /// il telefono di fatturazione
        /// </summary>
        /// <example>1234567</example>
        public string BillPhone { get; set; }

        /// <summary>
        /// il cellulare di fatturazione
        /// </summary>
        public string BillMobile { get; set; }

        /// <summary>
        /// L'email di fatturazione per invio bollette
        /// </summary>
        public string EmailForward { get; set; }

        /// <summary>
        /// Il codice agente di riferimento da inserire nella mail
        /// </summary>
        public string SalesAgentCode { get; set; }

        /// <summary>
        /// Il codice agente web site di riferimento da inserire nella mail
        /// </summary>
        /// <example>000000</example>
        public string SalesAgentCodeWebSite { get; set; }

        /// <summary>
        /// La firma web contract da inserire nella mail
        /// </summary>
        /// <example>000000</example>
        public string WebContractSignature { get; set; }

        /// <summary>
        /// La firma callcenter da inserire nella mail
        /// </summary>
        /// <example>000000</example>
        public string CallCenterSignature { get; set; }

        /// <summary>
        /// La firma custom da inserire nella mail
        /// </summary>
        /// <example>000000</example>
        public string CustomSignature { get; set; }

        /// <summary>
        /// Il codice dell'agente fea disabilitato da inserire nella mail
        /// </summary>
        /// <example>000000</example>
        public string SalesAgentCodeFeaDisabled { get; set; }

        /// <summary>
        /// La data della firma del contratto
        /// </summary>
        /// <example>31/10/2024</example>
        public string ContractSignatureDate { get; set; }

        /// <summary>
        /// La città in cui è stato firmato il contratto
        /// </summary>
        /// <example>Roma</example>
        public string ContractSignatureCity { get; set; }
    }
}
