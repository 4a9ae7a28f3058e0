/*
 * Holds site inspection and installation data for one service as strings, mostly under Italian
 * names. Four read-only properties build display text from these fields: the customer or company
 * name, the birth place, the residential address and the installation address. They are recomputed
 * on every read from the current field values, so they have no setters and keep no state of their
 * own.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Sommario:
    ///     Rappresenta l'entity SiteInspectionData
    /// </summary>
    public class ServicesManagementSiteInspectionDataDTO
    {
        public string PartnerIsta { get; set; }
        public string OffertaPresentataAlClienteDaIsta { get; set; }
        public string DataCaricamentoDocumentiInstallazione { get; set; }
        public string DataSopralluogoIsta { get; set; }
        public string InvioContrattoaPdv { get; set; }
        public string DataInstallazioneIsta { get; set; }
        public string DataRicezionePreventivoIsta { get; set; }
        public string NumeroServizio { get; set; }
        public string Prodotto { get; set; }
        public string TipologiaCliente { get; set; }
        public string Nome { get; set; }
        public string Cognome { get; set; }
        public string RagioneSociale { get; set; }
        public string CognomeNomeRagioneSocialeCliente 
        {
            get
            {
                // If RagioneSociale or PartitaIva is non-empty, RagioneSociale is returned as is,
                // so when only PartitaIva is set the result is null or empty. Otherwise Nome and
                // Cognome are joined by a space: "A" and "B" give "A B", and two nulls give a
                // single space.
                if (string.IsNullOrEmpty(RagioneSociale) == false || string.IsNullOrEmpty(PartitaIva) == false)
                    return RagioneSociale;
                else
                    return Nome + " " + Cognome;
            }
        }
        public string CodiceFiscale { get; set; }
        public string PartitaIva { get; set; }
        public string CodiceNazioneNascita { get; set; }
        public string CodiceProvinciaNascita { get; set; }
        public string CittaNascita { get; set; }
        public string LuogoDiNascitaCliente 
        {
            get
            {
                // The comparison with "IT" is ordinal, so any other code, including null or "it",
                // returns CittaNascita alone. "IT" appends the province: "Torino" and "TO" give
                // "Torino (TO)".
                if (CodiceNazioneNascita != "IT")
                    return CittaNascita;
                else
                    return CittaNascita + " (" + CodiceProvinciaNascita + ")";
            }
        }
        public string DataNascita { get; set; }
        public string CodiceNazione { get; set; }
        public string TipoToponimo { get; set; }
        public string Toponimo { get; set; }
        public string NumeroCivico { get; set; }
        public string EstensioneNumeroCivico { get; set; }
        /// <summary>
        /// Concatena TipoToponimo, Toponimo + NumeroCivico + EstensioneNumeroCivico
        /// </summary>
        public string ResidenzaSedeLegaleCliente 
        { 
            get 
            {
                // A NumeroCivico of "0" is dropped and a blank extension is omitted, but the
                // separating spaces stay. For example, "Via", "Roma", "10", "B" give "Via Roma 10
                // /B", while "0" with no extension gives "Via Roma" followed by two spaces.
                return TipoToponimo + " " + Toponimo + " " + (NumeroCivico != "0" ? NumeroCivico : string.Empty) + " " + (!string.IsNullOrWhiteSpace(EstensioneNumeroCivico) ? "/" + EstensioneNumeroCivico : string.Empty);
            } 
        }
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
        public string NomeCognomeLegaleRappresentante { get; set; }
        public string CodiceFiscaleLegaleRappresentante { get; set; }
        public string EmailPecLegaleRappresentante { get; set; }
        public string NazioneDiInstallazione { get; set; }
        public string TipoToponimoDiInstallazione { get; set; }
        public string ToponimoDiInstallazione { get; set; }
        public string NumeroCivicoDiInstallazione { get; set; }
        public string EstensioneNumeroCivicoDiInstallazione { get; set; }
        /// <summary>
        /// Concatena la stringa: TipoToponimoDiInstallazione ToponimoDiInstallazione NumeroCivicoDiInstallazione
        /// </summary>
        public string IndirizzoDiInstallazione 
        {
            get
            {
                // When NazioneDiInstallazione is not exactly "IT", only ToponimoDiInstallazione is
                // returned, and the type, number and extension are ignored.
                var r = ToponimoDiInstallazione;

                // For "IT", the address is built with the same rules as
                // ResidenzaSedeLegaleCliente: "0" is dropped, a blank extension is omitted and the
                // spaces are kept.
                if (NazioneDiInstallazione == "IT")
                    r = TipoToponimoDiInstallazione + " " + ToponimoDiInstallazione + " " + (NumeroCivicoDiInstallazione != "0" ? NumeroCivicoDiInstallazione : string.Empty) + " " + (!string.IsNullOrWhiteSpace(EstensioneNumeroCivicoDiInstallazione) ? "/" + EstensioneNumeroCivicoDiInstallazione : string.Empty);

                return r;
            }
        }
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
        public string CodiceCliente { get; set; }
        public string Negozio { get; set; }
        public string IdUtente { get; set; }
        /// <summary>
        /// Id and IdUtente are strings here, unlike the int Id of
        /// ServiceReaderSiteInspectionDataDTO.
        /// </summary>
        public string Id { get; set; }
        public string MESSAGEINFORMATIONS { get; set; }
        public string Gestore { get; set; }
        public string BaseUrl { get; set; }
    }
}
