using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// ME217 DTO In per RTD
    /// </summary>
    public class ME217DTOIn
    {
        /// <summary>
        /// Path del file Modifica Dichiarata Commercial.xml da aprire.
        /// </summary>
        /// <example>C:/MyGate/ME217/Modifica Dichiarata Commercial.xml</example>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// Nome e Cognome cliente
        /// </summary>
        public string CustomerFullname { get; set; }

        /// <summary>
        /// Indirizzo completo del cliente
        /// </summary>
        public string CustomerCompleteAddress { get; set; }

        /// <summary>
        /// Codice Fiscale del cliente
        /// </summary>
        public string CustomerTaxCode { get; set; }
        
        /// <summary>
        /// Partita IVA del cliente
        /// </summary>
        public string CustomerVatCode { get; set; }

        /// <summary>
        /// Codice PDR
        /// </summary>
        /// <example>00000000002233</example>
        public string PodCode { get; set; }

        /// <summary>
        /// Via fornitura(no civico)
        /// </summary>
        public string DeliveryAddressStreetCompleteName { get; set; }

        /// <summary>
        /// CAP fornitura
        /// </summary>
        /// <example>00129</example>
        public string DeliveryAddressPostalCode { get; set; }

        /// <summary>
        /// civico fornitura
        /// </summary>
        /// <example>25</example>
        public string DeliveryAddressStreetNumber { get; set; }

        /// <summary>
        /// comune fornitura
        /// </summary>
        /// <example>TRIVIGNANO UDINESE</example>
        public string DeliveryAddressCity { get; set; }

        /// <summary>
        /// provincia fornitura
        /// </summary>
        /// <example>UD</example>
        public string DeliveryAddressProvince { get; set; }

        /// <summary>
        /// Nazionalità fornitura
        /// </summary>
        /// <example>Italia</example>
        public string DeliveryAddressCountry { get; set; }

        /// <summary>
        /// Telefono
        /// </summary>
        /// <example>9999999990</example>
        public string Telephone { get; set; }

        /// <summary>
        /// Mobile
        /// </summary>
        /// <example>9999999990</example>
        public string Mobile { get; set; }

        /// <summary>
        /// Mail
        /// </summary>
        public string EmailForward { get; set; }

        /// <summary>
        /// Indirizzo residenza (no civico)
        /// </summary>
        public string ResidentialCompleteStreetName { get; set; }

        /// <summary>
        /// CAP residenza
        /// </summary>
        /// <example>00128</example>
        public string ResidentialPostalCode { get; set; }

        /// <summary>
        /// Comune residenza
        /// </summary>
        /// <example>PASIAN DI PRATO</example>
        public string ResidentialCity { get; set; }

        /// <summary>
        /// provincia residenza
        /// </summary>
        /// <example>UD</example>
        public string ResidentialProvince { get; set; }

        /// <summary>
        /// Nazionalità residenza
        /// </summary>
        /// <example>Italia</example>
        public string ResidentialCountry { get; set; }

        /// <summary>
        /// Note 
        /// </summary>
        /// <example>Nessuna nota</example>
        public string Note { get; set; }

        /// <summary>
        /// se il cliente è presente
        /// </summary>
        /// <example>true</example>
        public bool CustomerPresence { get; set; }

        /// <summary>
        /// data firma contratto
        /// </summary>
        /// <example>12/09/2024</example>
        public string ContractSignatureDate { get; set; }

        /// <summary>
        /// comune firma contratto
        /// </summary>
        /// <example>UDINE</example>
        public string ContractSignatureCity { get; set; }

        /// <summary>
        /// Nome e Cognome rappresentante legale
        /// </summary>
        public string CustomerLegalRepresentativeName { get; set; }

        /// <summary>
        /// Codice Fiscale rappresentante legale
        /// </summary>
        public string CustomerLegalRepresentativeTaxCode { get; set; }
    }
}
