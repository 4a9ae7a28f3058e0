using System;
using Sex = galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums.Sex;
using SubjectType = galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums.SubjectType;
using IDDocumentType = galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums.IDDocumentType;

namespace galneRix.Com.Models.DTO.ERP
{
    /// <summary>
    /// DTO base per le informazioni basilari di una anagrafica
    /// </summary>
    public class ERPCustomerDataWithAddressDTOOut
    {
        /// <summary>
        /// PROPRIETà ERP : No (Codice di rifermineto del cliente)
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// PROPRIETà ERP : First Name (Nome anagrafica)
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Last Name (Cognome anagrafica)
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Company Name (Ragione sociale anagrafica)
        /// </summary>
        public string? CompanyName { get; set; }

        /// <summary>
        /// PROPRIETà ERP : National Branch No (Codice fiscale anagrafica)
        /// </summary>
        public string FiscalCode { get; set; }

        /// <summary>
        /// PROPRIETà ERP : VAT No (Partita iva anagrafica)
        /// </summary>
        public string? VAT { get; set; }

        /// <summary>
        /// PROPRIETà ERP : horGender (Genere)
        /// </summary>
        public Sex Sex { get; set; }

        /// <summary>
        /// PROPRIETà ERP : pensSubjectType (Tipologia di anagrafica da utilizzare per CoreSubjectType)
        /// </summary>
        public SubjectType SubjectType { get; set; }

        /// <summary>
        /// PROPRIETà ERP : City (Luogo di nascita dell'anagrafica)
        /// </summary>
        public string? BirthPlace { get; set; }

        /// <summary>
        /// PROPRIETà ERP : agmtASDate (Data di nascita dell'anagrafica)
        /// </summary>
        public DateTime BirthDate { get; set; }

        /// <summary>
        /// PROPRIETà ERP : agmtIDDCI (Codice della tipologia di documento da utilizzare per IDDocumentType)
        /// </summary>
        public IDDocumentType IDDocumentType { get; set; }

        /// <summary>
        /// PROPRIETà ERP : agmtIDDN (Numero del documento)
        /// </summary>
        public string IDDocumentNumber { get; set; }

        /// <summary>
        /// PROPRIETà ERP : agmtIDDRSA (Rilasciato da)
        /// </summary>
        public string? IDDocumentReleasedBy { get; set; }

        /// <summary>
        /// PROPRIETà ERP : agmtIDDRSD (Data di rilascio del documento)
        /// </summary>
        public DateTime IDDocumentReleasedDate { get; set; }

        /// <summary>
        /// PROPRIETà ERP : del.personname (Nome del soggetto delegato dell'anagrafica)
        /// </summary>
        public string? RepresentativeCompleteName { get; set; }

        /// <summary>
        /// PROPRIETà ERP : del.personfisccode (Codice fiscale del soggetto delegato dell'anagrafica)
        /// </summary>
        public string? RepresentativeFiscalCode { get; set; }

        /// <summary>
        /// PROPRIETà ERP : Phone No. (Campo numero di telefono fisso)
        /// </summary>
        public string? Telephone { get; set; } 
    }
}
