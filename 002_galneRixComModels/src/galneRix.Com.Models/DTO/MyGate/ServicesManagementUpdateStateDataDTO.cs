/*
 * Flat record of one services management entry: processing state, customer, installation and
 * invoicing data. Nearly every member is a string, including dates, flags and codes, so no format
 * or type checks happen here; only the accounting line prices are decimal. The accounting lines
 * come as numbered slots, five descriptions and five prices but only three prices with VAT, so a
 * sixth line or a fourth VAT price has no place to go.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class ServicesManagementUpdateStateDataDTO
    {

        /// <summary>
        /// Site visit and installation steps, with their dates and outcomes held as text.
        /// </summary>
        public string PartnerIsta { get; set; }
        public string OffertaPresentataAlClienteDaIsta { get; set; }
        public string DataCaricamentoDocumentiInstallazione { get; set; }
        public string DataSopralluogoIsta { get; set; }
        public string InvioContrattoaPdv { get; set; }
        public string DataInstallazioneIsta { get; set; }



        /// <summary>
        /// Planned and actual dates for quotes, inspections and installations stay as strings, so
        /// comparing or sorting them needs parsing by the caller.
        /// </summary>
        public string DataRicezionePreventivoIsta { get; set; }

        public string DataInvioPreventivoDiMassima { get; set; }

        public string DataSopralluogoDiMassima { get; set; }

        public string DataSopralluogoIstaPianificata { get; set; }

        public string NoteSopralluogoIstaPianificato { get; set; }

        public string DataInstallazioneIstaPianificata { get; set; }

        public string NoteInstallazioneIstaPianificato { get; set; }

        public string InvioDocumentazioneCliente { get; set; }

        public string DataInvioDocumentazioneCliente { get; set; }

        public string EsitoInvioAutomatico { get; set; }
        
        public string CodiceContrattoCommodity { get; set; }

        public string ApplicatoScontoCommodity { get; set; }

        /// <summary>
        /// Id is a string here, not a number.
        /// </summary>
        public string Id { get; set; }
        public string FileInspectionUploaded { get; set; }
        public string FileInstallationUploaded { get; set; }
        /// <summary>
        /// Processing state and upload markers are strings, not enums or booleans.
        /// </summary>
        public string StatoLavorazione { get; set; }

        public string DataOfferta { get; set; }
        public string DataFirmaContratto { get; set; }


        //PathCartella
        public string PathExcel { get; set; }

        //Cliente

        public string CodiceCliente { get; set; }
        /// <summary>
        /// Customer identity, birth data and address are split into separate strings, down to civic
        /// number and its extension.
        /// </summary>
        public string TipologiaCliente { get; set; }
        public string Nome { get; set; }
        public string Cognome { get; set; }
        public string RagioneSociale { get; set; }
        public string CodiceFiscale { get; set; }
        public string PartitaIva { get; set; }
        public string CodiceNazioneNascita { get; set; }
        public string CodiceProvinciaNascita { get; set; }
        public string CittaNascita { get; set; }
        public string DataNascita { get; set; }
        public string CodiceNazione { get; set; }
        public string TipoToponimo { get; set; }
        public string Toponimo { get; set; }
        public string NumeroCivico { get; set; }
        public string EstensioneNumeroCivico { get; set; }
        public string Piano { get; set; }
        public string Scala { get; set; }
        public string Interno { get; set; }

        public string Citta { get; set; }

        public string Provincia { get; set; }

        public string Cap { get; set; }

        public string TelefonoFisso { get; set; }

        public string Cellulare { get; set; }

        public string Fax { get; set; }

        public string Email { get; set; }

        public string Email2 { get; set; }

        public string Pec { get; set; }
        public string ReperibilitaTelefonicacliente { get; set; }

        /// <summary>
        /// Legal representative contact fields.
        /// </summary>
        public string NomeCognomeLegaleRappresentante { get; set; }

        public string CodiceFiscaleLegaleRappresentante { get; set; }

        public string EmailPecLegaleRappresentante { get; set; }

        /// <summary>
        /// The installation address is kept apart from the customer's own address, with its own
        /// street type, civic number and extension fields.
        /// </summary>
        public string NazioneDiInstallazione { get; set; }

        public string ComuneDiInstallazione { get; set; }

        public string ProvinciaDiInstallazione { get; set; }

        public string CapDiInstallazione { get; set; }

        public string GiaClienteLorlevex { get; set; }

        public string ContrattoSenzaSopralluogo { get; set; }

        public string OuCode { get; set; }

        public string CigCode { get; set; }

        public string CupCode { get; set; }

        public string PaContractCode { get; set; }

        public string AdministrativeReference { get; set; }

        public string TipoToponimoDiInstallazione { get; set; }

        public string ToponimoDiInstallazione { get; set; }

        public string CivicoDiInstallazione { get; set; }

        public string NumeroCivicoDiInstallazione { get; set; }

        public string EstensioneNumeroCivicoDiInstallazione { get; set; }

        /// <summary>
        /// Payment mode and invoice issue and due dates are free text as well.
        /// </summary>
        public string ModalitaDiPagamento { get; set; }

        public string DataEmissioneFattura { get; set; }

        public string DataScadenzaFattura { get; set; }

        /// <summary>
        /// Accounting lines are matched by suffix: description N pairs with price N, for N from 1
        /// to 5.
        /// </summary>
        public string AccountingLineDescription1 { get; set; }

        public string AccountingLineDescription2 { get; set; }

        public string AccountingLineDescription3 { get; set; }

        public string AccountingLineDescription4 { get; set; }

        public string AccountingLineDescription5 { get; set; }

        /// <summary>
        /// Prices are decimal and default to 0, so an unused slot reads as 0 rather than missing.
        /// </summary>
        public decimal AccountingLinePrice1 { get; set; }

        public decimal AccountingLinePrice2 { get; set; }

        public decimal AccountingLinePrice3 { get; set; }

        public decimal AccountingLinePrice4 { get; set; }

        public decimal AccountingLinePrice5 { get; set; }

        public decimal AccountingLinePriceWithVat1 { get; set; }

        public decimal AccountingLinePriceWithVat2 { get; set; }

        public decimal AccountingLinePriceWithVat3 { get; set; }

        /// <summary>
        /// Invoice number and SDI outcome, response and date as returned text.
        /// </summary>
        public string NumeroFattura { get; set; }

        public string EsitoSdi { get; set; }

        public string RispostaSdi { get; set; }

        public string DataEsitoSdi { get; set; }

        public string InvioEmailFattura { get; set; }

        public string ImmobileUsoAbitativo { get; set; }

        public string MESSAGEINFORMATIONS { get; set; }
    }
}
