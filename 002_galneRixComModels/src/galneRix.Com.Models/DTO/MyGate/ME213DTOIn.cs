using galneRix.Com.Models.Enums.Com;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// ME213 DTO In per RTD
    /// </summary>
    public class ME213DTOIn
    {
        /// <summary>
        /// Path del file CambioCommodityBusiness.xml da aprire.
        /// </summary>
        /// <example>C:/MyGate/Clienti/CambioCommodityBusiness.xml</example>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// Serve per indicare il valore nell'attribute property a livello di ME213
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
        /// <example>00797065558269</example>
        public string PodCode { get; set; }

        /// <summary>
        /// Via fornitura(no civico)
        /// </summary>
        /// <example>VIA PINCO PALLINO</example>
        public string DeliveryAddressStreetCompleteName { get; set; }

        /// <summary>
        /// CAP fornitura
        /// </summary>
        /// <example>00174</example>
        public string DeliveryAddressPostalCode { get; set; }

        /// <summary>
        /// civico fornitura
        /// </summary>
        /// <example>8877</example>
        public string DeliveryAddressStreetNumber { get; set; }

        /// <summary>
        /// comune fornitura
        /// </summary>
        /// <example>ROMA</example>
        public string DeliveryAddressCity { get; set; }

        /// <summary>
        /// provincia fornitura
        /// </summary>
        /// <example>RM</example>
        public string DeliveryAddressProvince { get; set; }

        /// <summary>
        /// Nazionalità fornitura
        /// </summary>
        /// <example>Italia</example>
        public string DeliveryAddressCountry { get; set; }

        /// <summary>
        /// Telefono
        /// </summary>
        /// <example>06 11223344</example>
        public string Telephone { get; set; }

        /// <summary>
        /// Fax
        /// </summary>
        /// <example>06 11223399</example>
        public string Fax { get; set; }

        /// <summary>
        /// Mail
        /// </summary>
        public string EmailForward { get; set; }

        /// <summary>
        /// Indirizzo residenza
        /// </summary>
        /// <example>VIA RESIDENZA(no civico)</example>
        public string ResidentialCompleteStreetName { get; set; }

        /// <summary>
        /// CAP residenza
        /// </summary>
        /// <example>001001</example>
        public string ResidentialPostalCode { get; set; }

        /// <summary>
        /// Comune residenza
        /// </summary>
        /// <example>ROMA</example>
        public string ResidentialCity { get; set; }

        /// <summary>
        /// provincia residenza
        /// </summary>
        /// <example>RM</example>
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
        /// tipo contratto
        /// </summary>
        /// <example>BT o MT</example>
        public ERPEnums.ContractTypePowerEnum ContractTypePower { get; set; }

        /// <summary>
        /// settore commodity
        /// </summary>
        /// <example>P13 o C3</example>
        public string CommoditySector { get; set; }

        /// <summary>
        /// Codice stagionalità Tutto l'anno = 13
        /// </summary>
        /// <example>13</example>
        public string CodeTypeSeasonality { get; set; }

        /// <summary>
        /// data di inizio stagionalità
        /// </summary>
        /// <example>01/03/2026</example>
        public string ContractStartDateSeasonality { get; set; }

        /// <summary>
        /// data di fine stagionalità
        /// </summary>
        /// <example>31/12/2026</example>
        public string ContractEndDateSeasonality { get; set; }

        /// <summary>
        /// potenza usata
        /// </summary>
        /// <example>10,00</example>
        public decimal ContractUsedPower { get; set; }

        /// <summary>
        /// consumo annuo presunto
        /// </summary>
        /// <example>5000</example>
        public string EstimatedAnnualConsumption { get; set; }

        /// <summary>
        /// livello di tensione (BT, MTA, MTB)
        /// </summary>
        /// <example>BT o MTA o MTB</example>
        public ERPEnums.TensionLevelEnum TensionLevel { get; set; }

        /// <summary>
        /// tipo disconnessione richiesta
        /// </summary>
        /// <example>DIS5</example>
        public ERPEnums.DisconnectabilityTypeEnum DisconnectabilityType { get; set; }

        /// <summary>
        /// Presenza accordo per il sollevamento persone (se richiesto dal fornitore)
        /// </summary>
        /// <example>true</example>
        public bool LiftingPeople { get; set; }

        /// <summary>
        /// data firma contratto
        /// </summary>
        /// <example>12/09/2025</example>
        public string ContractSignatureDate { get; set; }

        /// <summary>
        /// comune firma contratto
        /// </summary>
        /// <example>ROMA</example>
        public string ContractSignatureCity { get; set; }
    }
}
