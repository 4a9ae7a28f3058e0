using galneRix.Com.Models.Enums.Com;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// ME39 DTO In per RTD.
    /// </summary>
    public class ME39DTOIn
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
        /// Indirizzo completo del cliente
        /// </summary>
        public string CustomerCompleteAddress { get; set; }

        /// <summary>
        /// CF cliente
        /// </summary>
        public string CustomerTaxCode { get; set; }

        /// <summary>
        /// Comune di residenza
        /// </summary>
        /// <example>ROMA</example>
        public string CustomerCity { get; set; }

        /// <summary>
        /// provincia di residenza
        /// </summary>
        /// <example>RM</example>
        public string CustomerProvince { get; set; }

        /// <summary>
        /// CAP residenza cliente
        /// </summary>
        /// <example>00185</example>
        public string CustomerPostalCode { get; set; }

        /// <summary>
        /// civico residenza cliente
        /// </summary>
        /// <example>16</example>
        public string CustomerStreetNumber { get; set; }

        /// <summary>
        /// la nazionalità
        /// </summary>
        /// <example>Italia</example>
        public string CustomerCountry { get; set; }

        /// <summary>
        /// comune di nascita
        /// </summary>
        /// <example>ROMA</example>
        public string CustomerBirthPlace { get; set; }

        /// <summary>
        /// La data di nascita cliente
        /// </summary>
        /// <example>24/11/1964</example>
        public string CustomerBirthDate { get; set; }

        /// <summary>
        /// Nome e Cognome persona di cui fare il subentro
        /// </summary>
        public string DelegateCustomerFullname { get; set; }

        /// <summary>
        /// CF persona di cui fare il subentro
        /// </summary>
        public string DelegateCustomerTaxCode { get; set; }

        /// <summary>
        /// Città di nascita di chi fare il subentro
        /// </summary>
        /// <example>AGIRA</example>
        public string DelegateCustomerBirthCity { get; set; }

        /// <summary>
        /// Data di nascita di chi fare il subentro
        /// </summary>
        /// <example>02/7/1959</example>
        public string DelegateCustomerBirthDate { get; set; }

        /// <summary>
        /// Grado di parentela di chi fare il subentro
        /// </summary>
        /// <example>CONIUGE</example>
        public string DelegateCustomerKinshipDegree { get; set; }

        /// <summary>
        /// Codice contratto di chi fare il subentro
        /// </summary>
        /// <example>90008885726</example>
        public string CustomerContractCode { get; set; }

        /// <summary>
        /// La via della residenza della persona di cui fare il subentro
        /// </summary>
        public string DelegateCustomerResidentialAddress { get; set; }

        /// <summary>
        /// civico della residenza della persona di cui fare il subentro
        /// </summary>
        /// <example>4</example>
        public string DelegateCustomerResidentialStreetNumber { get; set; }

        /// <summary>
        /// cap della residenza della persona di cui fare il subentro
        /// </summary>
        /// <example>00100</example>
        public string DelegateCustomerResidentialPostalCode { get; set; }

        /// <summary>
        /// città della residenza della persona di cui fare il subentro
        /// </summary>
        /// <example>ROMA</example>
        public string DelegateCustomerResidentialCity { get; set; }

        /// <summary>
        /// provincia della residenza della persona di cui fare il subentro
        /// </summary>
        /// <example>RM</example>
        public string DelegateCustomerResidentialProvince { get; set; }

        /// <summary>
        /// La nazionalità persona di cui fare il subentro
        /// </summary>
        /// <example>Italia</example>
        public string DelegateCustomerDeliveryCountry { get; set; }

        /// <summary>
        /// Codice seriale del contatore
        /// </summary>
        /// <example>112033-22031766</example>
        public string MeterSerialNumber { get; set; }

        /// <summary>
        /// Codice PDR
        /// </summary>
        /// <example>00797065558979</example>
        public string PodCode { get; set; }

        /// <summary>
        /// L'indirizzo di fornitura del contratto
        /// </summary>
        public string DeliveryAddressStreetCompleteName { get; set; }

        /// <summary>
        /// Il CAP della fornitura
        /// </summary>
        /// <example>00142</example>
        public string DeliveryAddressPostalCode { get; set; }

        /// <summary>
        /// Il civico della fornitura
        /// </summary>
        /// <example>16</example>
        public string DeliveryAddressStreetNumber { get; set; }

        /// <summary>
        /// La città di fornitura
        /// </summary>
        /// <example>ROMA</example>
        public string DeliveryAddressCity { get; set; }

        /// <summary>
        /// La provincia della città di fornitura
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

        /// <summary>
        /// Date executaion (da non eseguire prima del)
        /// </summary>
        /// <example>05/03/2026</example>
        public string DontExecuteBeforeDate { get; set; }

        /// <summary>
        /// Le bollette come vogliamo riceverlo (Email o Cartaceo)
        /// </summary>
        /// <example>EMAIL</example>
        public ERPEnums.InvoiceSendingTypeEnum InvoiceSendingType { get; set; }

        /// <summary>
        /// Nome e cognome del'intestatario delle bollette
        /// </summary>
        public string BillCustomerFullName { get; set; }

        /// <summary>
        /// il telefono
        /// </summary>
        /// <example>1234567</example>
        public string BillPhone { get; set; }

        /// <summary>
        /// il cellulare
        /// </summary>
        public string BillMobile { get; set; }

        /// <summary>
        /// Il CAP di fatturazione delle bollette
        /// </summary>
        /// <example>00185</example>
        public string BillPostalCode { get; set; }

        /// <summary>
        /// La nazionalità di fatturazione delle bollette
        /// </summary>
        /// <example>Italia</example>
        public string BillCountry { get; set; }

        /// <summary>
        /// La città di fatturazione delle bollette
        /// </summary>
        /// <example>ROMA</example>
        public string BillCity { get; set; }

        /// <summary>
        /// La provincia di fatturazione delle bollette
        /// </summary>
        /// <example>RM</example>
        public string BillProvince { get; set; }

        /// <summary>
        /// L'indirizzo di fatturazione delle bollette
        /// </summary>
        public string BillAddress { get; set; }

        /// <summary>
        /// il Civico di fatturazione delle bollette
        /// </summary>
        /// <example>16</example>
        public string BillStreetNumber { get; set; }

        /// <summary>
        /// L'email a cui inviare la bolletta
        /// </summary>
        public string EmailForward { get; set; }

        /// <summary>
        /// Per se mandare L'oggetto di invia mail di ME39 (true/false)
        /// </summary>
        /// <example>true</example>
        public bool IsSendEmail { get; set; }

        /// <summary>
        /// Il codice agente di riferimento da inserire nella mail (per IsSendEmail = true)
        /// </summary>
        public string SalesAgentCode { get; set; }

        /// <summary>
        /// Il codice agente web site di riferimento da inserire nella mail (per IsSendEmail = true)
        /// </summary>
        /// <example>000000</example>
        public string SalesAgentCodeWebSite { get; set; }

        /// <summary>
        /// La firma web contract da inserire nella mail (per IsSendEmail = true)
        /// </summary>
        /// <example>000000</example>
        public string WebContractSignature { get; set; }

        /// <summary>
        /// La firma callcenter da inserire nella mail (per IsSendEmail = true)
        /// </summary>
        /// <example>000000</example>
        public string CallCenterSignature { get; set; }

        /// <summary>
        /// La firma custom da inserire nella mail (per IsSendEmail = true)
        /// </summary>
        /// <example>000000</example>
        public string CustomSignature { get; set; }

        /// <summary>
        /// Il codice dell'agente fea disabilitato da inserire nella mail(per Isemail = true ed uso messaggio privato)
        /// </summary>
        /// <example>000000</example>
        public string SalesAgentCodeFeaDisabled { get; set; }

        /// <summary>
        /// La data della firma del contratto
        /// </summary>
        /// <example>31/10/2024</example>
        public string ContractSignatureDate { get; set; }

        /// <summary>
        /// La città della firma del contratto
        /// </summary>
        /// <example>Roma</example>
        public string ContractSignatureCity { get; set; }
    }
}
