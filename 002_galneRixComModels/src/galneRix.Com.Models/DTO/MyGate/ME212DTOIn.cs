using galneRix.Com.Models.Enums.Com;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// ME212 DTO In per RTD
    /// </summary>
    public class ME212DTOIn
    {
        /// <summary>
        /// Path del file Variazione Commerciale.xml da aprire.
        /// </summary>
        /// <example>C:/MyGate/Clienti/Variazione Commerciale.xml</example>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// Serve per indicare il valore nell'attribute property a livello di ME212
        /// </summary>
        /// <example>H2O</example>
        [Required]
        public string ServiceRequestType { get; set; }

        /// <summary>
        /// Nome e Cognome cliente
        /// </summary>
        public string CustomerFullname { get; set; }

        /// <summary>
        /// Indirizzo completo del cliente
        /// </summary>
        /// <example>INDIRIZZO DI RESIDENZA CLIENTE (ROMA RM) 00100</example>
        public string CustomerCompleteAddress { get; set; }

        /// <summary>
        /// Nome e Cognome rappresentante legale
        /// </summary>
        public string CustomerLegalRepresentativeName { get; set; }

        /// <summary>
        /// Codice Fiscale rappresentante legale
        /// </summary>
        /// <example>11122233344</example>
        public string CustomerLegalRepresentativeTaxCode { get; set; }

        /// <summary>
        /// Codice Fiscale del cliente
        /// </summary>
        /// <example>11122233344</example>
        public string CustomerTaxCode { get; set; }
        
        /// <summary>
        /// Partita IVA del cliente
        /// </summary>
        /// <example>11122233344</example>
        public string CustomerVatCode { get; set; }

        /// <summary>
        /// Codice PDR
        /// </summary>
        /// <example>026009000000020701356205</example>
        public string PodCode { get; set; }

        /// <summary>
        /// Via fornitura(no civico)
        /// </summary>
        /// <example>Via (Nome)</example>
        public string DeliveryAddressStreetCompleteName { get; set; }

        /// <summary>
        /// CAP fornitura
        /// </summary>
        /// <example>40127</example>
        public string DeliveryAddressPostalCode { get; set; }

        /// <summary>
        /// civico fornitura
        /// </summary>
        /// <example>1</example>
        public string DeliveryAddressStreetNumber { get; set; }

        /// <summary>
        /// comune fornitura
        /// </summary>
        /// <example>BOLOGNA</example>
        public string DeliveryAddressCity { get; set; }
        
        /// <summary>
        /// Provincia fornitura
        /// </summary>
        /// <example>BO</example>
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
        /// Fax
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// Mail
        /// </summary>
        public string EmailForward { get; set; }

        /// <summary>
        /// Indirizzo residenza (no civico)
        /// </summary>
        /// <example>via Residenza</example>
        public string ResidentialCompleteStreetName { get; set; }

        /// <summary>
        /// CAP residenza
        /// </summary>
        /// <example>40127</example>
        public string ResidentialPostalCode { get; set; }

        /// <summary>
        /// Comune residenza
        /// </summary>
        /// <example>BOLOGNA</example>
        public string ResidentialCity { get; set; }

        /// <summary>
        /// Provincia residenza
        /// </summary>
        /// <example>BO</example>
        public string ResidentialProvince { get; set; }

        /// <summary>
        /// Nazionalità residenza
        /// </summary>
        /// <example>Italia</example>
        public string ResidentialCountry { get; set; }

        /// <summary>
        /// se il cliente è presente
        /// </summary>
        /// <example>true</example>
        public bool CustomerPresence { get; set; }

        /// <summary>
        /// Tipo contratto
        /// </summary>
        /// <example>BT o MT</example>
        public ERPEnums.ContractTypePowerEnum ContractTypePower { get; set; }

        /// <summary>
        /// Tipo contratto variazione
        /// </summary>
        /// <example>BT o MT</example>
        public ERPEnums.ContractTypePowerEnum ContractTypePowerVariation { get; set; }

        /// <summary>
        /// settore commodity
        /// </summary>
        /// <example>P31</example>
        public string CommoditySector { get; set; }

        /// <summary>
        /// Codice stagionalità Tutto l'anno = 13
        /// </summary>
        /// <example>RP1</example>
        public string CodeTypeSeasonality { get; set; }

        /// <summary>
        /// data di inizio stagionalità
        /// </summary>
        /// <example>2026-09-03</example>
        public string ContractStartDateSeasonality { get; set; }

        /// <summary>
        /// data di fine stagionalità
        /// </summary>
        /// <example>2026-09-03</example>
        public string ContractEndDateSeasonality { get; set; }

        /// <summary>
        /// potenza usata
        /// </summary>
        /// <example>25,0</example>
        public decimal ContractUsedPower { get; set; }

        /// <summary>
        /// potenza precedentemente usata
        /// </summary>
        /// <example>25,0</example>
        public decimal ContractPreviouslyUsedPower { get; set; }

        /// <summary>
        /// consumo annuo presunto
        /// </summary>
        /// <example>5000</example>
        public string EstimatedAnnualConsumption { get; set; }

        /// <summary>
        /// Livello di Tensione richiesto per il contatore
        /// </summary>
        /// <example>BT, MTA o MTB </example>
        public ERPEnums.TensionLevelEnum TensionLevel { get; set; }

        /// <summary>
        /// tipo disconnessione richiesta
        /// </summary>
        /// <example>DIS1</example>
        public ERPEnums.DisconnectabilityTypeEnum DisconnectabilityType { get; set; }

        /// <summary>
        /// Per il sollevamento persone (se richiesto dal fornitore)
        /// </summary>
        /// <example>true</example>
        public bool LiftingPeople { get; set; }

        /// <summary>
        /// data firma contratto
        /// </summary>
        /// <example>2022-10-20</example>
        public string ContractSignatureDate { get; set; }

        /// <summary>
        /// comune firma contratto
        /// </summary>
        /// <example>BOLOGNA</example>
        public string ContractSignatureCity { get; set; }
    }
}
