/*
 * Defines the fixed code sets of the Lorlevex ERP model as enums nested in one container class,
 * each member pairing a stored integer with the display text carried by its Description attribute.
 * Most sets reserve zero for an entry with empty text, so a field left at its default reads as no
 * choice. The account status and expense type sets instead give zero to a real value. The text can
 * be read back by reflection on the enum field.
 */
using System.ComponentModel;

namespace galneRix.Com.Models.Enums.ERP.Lorlevex
{
    /// <summary>
    /// Holds no state or members of its own and only scopes the enums, so callers refer to them as
    /// ERPLorlevexEnums.LorlevexMubiAccountStatus and so on.
    /// </summary>
    public class ERPLorlevexEnums
    {
        /// <summary>
        /// Zero, Nessuno, has empty text, so an unset close type displays nothing.
        /// </summary>
        public enum LorlevexMubiAccountCloseType
        {
            [Description("")]
            Nessuno = 0,
            [Description("Normale")]
            Normale = 1,
            [Description("Switch Out")]
            SwitchOut = 2,
            [Description("Voltura")]
            Voltura = 3,
            [Description("Scambio dati V/D")]
            ScambioDatiVD = 4,
            [Description("Voltura rifiutata")]
            VolturaRifiutata = 5,
            [Description("Cambio venditore escluso Switch")]
            CambioVenditoreEsclusoSwitch = 6,
        }

        /// <summary>
        /// Zero is Attivo, so a status field that is never assigned reads as active rather than
        /// empty.
        /// </summary>
        public enum LorlevexMubiAccountStatus
        {
            [Description("Attivo")]
            Attivo = 0,
            [Description("Cessato")]
            Cessato = 1,
            [Description("In cessazione")]
            InCessazione = 2,
            [Description("Sospeso")]
            Sospeso = 3,
            [Description("Non fatturabile")]
            NonFatturabile = 4,
            [Description("Errata")]
            Errata = 5,
        }

        /// <summary>
        /// Zero is Generica, the value an unset expense field takes; Penale at 5 is the last
        /// member.
        /// </summary>
        public enum LorlevexMubiExpenseType
        {
            [Description("Generica")]
            Generica = 0,
            [Description("Allaccio")]
            Allaccio = 1,
            [Description("Amministrativa")]
            Amministrativa = 2,
            [Description("Misuratore")]
            Misuratore = 3,
            [Description("Cauzione")]
            Cauzione = 4,
            [Description("Penale")]
            Penale = 5
        }

        /// <summary>
        /// Member names keep underscores while Description gives upper-case text with spaces, so
        /// the name and the display text differ in form.
        /// </summary>
        public enum LorlevexMubiSalesChannels
        {
            [Description("")]
            _blank_ = 0,
            [Description("DIRECT NETWORK")]
            Direct_Network = 1,
            [Description("INDIRECT NETWORK")]
            Indirect_Network = 2,
            [Description("CALL CENTER")]
            Call_Center = 3,
            [Description("SELFWEB")]
            SelfWeb = 4,
            [Description("PARTNER OFFICE")]
            Partner_Office = 5
        }

        /// <summary>
        /// Values run from 0 to 14 with no gaps, and the member name UsiIndustriali is shorter than
        /// its description.
        /// </summary>
        public enum MubiAutoritaTipoUtenza
        {
            [Description("")]
            _blank_ = 0,
            [Description("Domestico")]
            Domestico = 1,
            [Description("Commercio e servizi")]
            CommercioServizi = 2,
            [Description("Condominio Uso domestico")]
            CondominioUsoDomestico = 3,
            [Description("Generazione elettrica")]
            GenerazioneElettrica = 4,
            [Description("Industria")]
            Industria = 5,
            [Description("Autotrazione")]
            Autotrazione = 6,
            [Description("Servizio pubblico")]
            ServizioPubblico = 7,
            [Description("Non domestico")]
            NonDomestico = 8,
            [Description("Non classificato")]
            NonClassificato = 9,
            [Description("Illuminazione Pubblica")]
            IlluminazionePubblica = 10,
            [Description("Uso Civile Domestico")]
            UsoCivileDomestico = 11,
            [Description("Uso Civile Non Domestico")]
            UsoCivileNonDomestico = 12,
            [Description("Altri Usi")]
            AltriUsi = 13,
            [Description("Usi Industriali che scaricano in Pubblica Fognatura")]
            UsiIndustriali = 14
        }

        /// <summary>
        /// The DefaultValue attribute names _blank_, which is also the zero value, so it matches
        /// default(MubiSubjectType).
        /// </summary>
        [DefaultValue(MubiSubjectType._blank_)]
        public enum MubiSubjectType
        {
            [Description("")]
            _blank_ = 0,
            [Description("Persona Fisica")]
            PersonaFisica = 1,
            [Description("Soggetto Giuridico")]
            SoggettoGiuridico = 2,
            [Description("Soggetto Giuridico Non Commerciale")]
            SoggettoGiuridicoNonCommerciale = 3
        }

        /// <summary>
        /// DefaultValue and zero both point at _blank_, as in the subject type.
        /// </summary>
        [DefaultValue(MubiTipoInvioFattura._blank_)]
        public enum MubiTipoInvioFattura
        {
            [Description("")]
            _blank_ = 0,
            [Description("Posta")]
            Posta = 1,
            [Description("Email")]
            Email = 2
        }

        /// <summary>
        /// DefaultValue and zero again point at _blank_. NonClassificato at 4 sits between
        /// Salvaguardia and the two Tutela Graduale values, so the numbering does not group them.
        /// </summary>
        [DefaultValue(MubiTipoMercato._blank_)]
        public enum MubiTipoMercato
        {
            [Description("")]
            _blank_ = 0,
            [Description("Libero")]
            Libero = 1,
            [Description("Vincolato")]
            Vincolato = 2,
            [Description("Salvaguardia")]
            Salvaguardia = 3,
            [Description("Non classificato")]
            NonClassificato = 4,
            [Description("Tutela Graduale")]
            TutelaGraduale = 5,
            [Description("Tutela Graduale Microimprese")]
            TutelaGradualeMicropimprese = 6
        }

    }
}
