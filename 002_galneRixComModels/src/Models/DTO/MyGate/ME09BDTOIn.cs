using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME09BDTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_ME09B_SubjectType+ ServiceType + ServiceRequestType + ContractCode_Nome_Cognome
        /// SubjectType= PMS || PA
        /// ServiceType= GAS || E_GENERAZIONEFOTOVOLTAICO || E
        /// ServiceRequestType= SUBENTRO || VOLTURA_CON_VARIAZIONE || ESECUZIONE_LAVORI_CON_VARIAZIONE
        /// Max length: 50
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// Codice categoria di utente SettlementUnique.Code
        /// </summary>
        [Required]
        public SubjectTypeEnum SubjectType { get; set; }

        [Required]
        public ServiceTypeEnum ServiceType { get; set; }

        [Required]
        public string ServiceRequestType { get; set; }

        /// <summary>
        /// validazione: max 50, if vuoto non inviare
        /// </summary>
        public string CustomerFullname { get; set; }

        /// <summary>
        /// validazione: max 50, if vuoto non inviare
        /// </summary>
        public string CustomerLegalRepresentativeName { get; set; }

        /// <summary>
        /// validazione: max 50, if vuoto non inviare
        /// </summary>
        public string DeliveryAddressStreetCompleteName { get; set; }

        /// <summary>
        /// numero civico dell’impianto
        /// </summary>
        public string DeliveryAddressStreetNumber { get; set; }

        /// <summary>
        /// DESCRIZIONE DEL COMUNE
        /// delivery address city
        /// </summary>
        public string DeliveryAddressCity { get; set; }

        /// <summary>
        /// Codice Contratto
        /// </summary>
        public string ContractCode { get; set; }

        /// <summary>
        /// Codice Pod
        /// </summary>
        public string PodCode { get; set; }

        public string MeasurerCode { get; set; }

        public decimal MeasureReadingSnc { get; set; }

        /// <summary>
        /// Formato YYYYMMDD
        /// </summary>
        public string DontExecuteBeforeDate { get; set; }

        /// <summary>
        /// validazione: max 50, if vuoto non inviare
        /// </summary>
        public string BillHolder { get; set; }

        /// <summary>
        /// validazione: max 50, if vuoto non inviare
        /// </summary>
        public string BillStreetName { get; set; }

        /// <summary>
        /// Numero Civico recapito bolletta (del soggetto)
        /// </summary>
        public string BillStreetNumber { get; set; }

        public string BillPostalCode { get; set; }

        /// <summary>
        /// validazione: max 50, if vuoto non inviare
        /// </summary>
        public string BillCity { get; set; }

        /// <summary>
        /// validazione: max 50, if vuoto non inviare
        /// </summary>
        public string BillProvince { get; set; }

        /// <summary>
        /// validazione: max 50, if vuoto non inviare
        /// </summary>
        public string BillCountry { get; set; }

        public string BillPhone { get; set; }

        public string BillMobile { get; set; }

        /// <summary>
        /// validazione: max 50, if vuoto non inviare
        /// </summary>
        public string EmailForward { get; set; }

        /// <summary>
        /// Formato YYYYMMDD
        /// </summary>
        public string ContractSignatureDate { get; set; }

        /// <summary>
        /// validazione: max 50, if vuoto non inviare
        /// </summary>
        public string ContractSignatureCity { get; set; }
    }
}
