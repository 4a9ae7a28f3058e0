/*
 * Holds the shared ERP and CRM enumerations, nested in one class so callers name them as
 * ERPEnums.ERPSubjectType and so on. None of them has logic. Each maps integer values to labels,
 * kept either in DisplayAttribute Name (sometimes with Order) or in DescriptionAttribute, which
 * reflection can read to show or sort choices. Many enums reserve a _blank_ member for "nothing
 * chosen", but its value is -1 in some and 0 in others, and several enums give the same idea
 * different numbers. Values should therefore be mapped between enums by member, not by integer.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace galneRix.Com.Models.Enums.ERP
{
    /// <summary>
    /// Serves only as a container. It has no fields, so an instance carries no state and the nested
    /// enums are reached through the type name.
    /// </summary>
    public class ERPEnums
    {
        /// <summary>
        /// Parameterless and empty, so constructing an ERPEnums does nothing beyond allocating the
        /// object.
        /// </summary>
        public ERPEnums() { }

        /// <summary>
        /// DefaultValue only attaches metadata. default(ERPSubjectType), which an unset field
        /// holds, is still 0, and that is PhysicalPerson, while _blank_ is -1. Each Order is the
        /// value plus one, so sorting by Order puts _blank_ first.
        /// </summary>
        [DefaultValue(ERPSubjectType._blank_)]
        public enum ERPSubjectType
        {
            [Display(Order = 0, Name = "SELEZIONA")]
            _blank_ = -1,
            [Display(Order = 1, Name = "PERSONA FISICA")]
            PhysicalPerson = 0,
            [Display(Order = 2, Name = "SOGGETTO GIURIDICO")]
            LegalEntity = 1,
            [Display(Order = 3, Name = "SOGGETTO GIURIDICO NON COMMERCIALE")]
            LegalEntityNotCommercial = 2,
        }

        /// <summary>
        /// Here _blank_ is 0, so DefaultValue and the language default agree: a new field reads as
        /// _blank_, with Male and Female at 1 and 2.
        /// </summary>
        [DefaultValue(ERPSexType._blank_)]
        public enum ERPSexType
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,
            [Display(Name = "MASCHIO")]
            Male = 1,
            [Display(Name = "FEMMINA")]
            Female = 2,
        }

        /// <summary>
        /// As in ERPSubjectType, _blank_ is -1, so an unset field holds IdentityCard (0) rather
        /// than _blank_, whatever DefaultValue declares. DataContract marks the enum for
        /// data-contract serialization.
        /// </summary>
        [DataContract]
        [DefaultValue(ERPIdentityDocumentType._blank_)]
        public enum ERPIdentityDocumentType
        {
            /// <summary>
            /// Order again runs one above the value; for example, PensionCertificate = 5 sorts
            /// sixth with Order 6.
            /// </summary>
            [Display(Order = 0, Name = "SELEZIONA")]
            _blank_ = -1,
            [Display(Order = 1, Name = "CARTA IDENTITA'")]
            IdentityCard = 0,
            [Display(Order = 2, Name = "PASSAPORTO")]
            Passport = 1,
            [Display(Order = 3, Name = "PATENTE")]
            DriverLicense = 2,
            [Display(Order = 4, Name = "PATENTE NAUTICA")]
            BoatLicense = 3,
            [Display(Order = 5, Name = "PORTO ARMI")]
            GunLicense = 4,
            [Display(Order = 6, Name = "LIBRETTO PENSIONE")]
            PensionCertificate = 5,
        }

        /// <summary>
        /// The _blank_ label is an empty string, so a list built from Names shows it as an empty
        /// entry rather than a prompt. The other states run 1 to 6 in declaration order.
        /// </summary>
        public enum ERPAdmissibilityEnum
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "AMMISSIBILE")]
            Admissable = 1,
            [Display(Name = "NON AMMISSIBILE")]
            NotAdmissable = 2,
            [Display(Name = "INVIATA A DISTRIBUTORE")]
            SentToDistributor = 3,
            [Display(Name = "ACCETTATA")]
            Accepted = 4,
            [Display(Name = "RIFIUTATA")]
            Refuesed = 5,
            [Display(Name = "CONGELATA")]
            Frozen = 6,
        }

        /// <summary>
        /// There is no blank member, so 0 is Open and an unset field reads as Open.
        /// </summary>
        public enum ERPBookkeeperState
        {
            [Display(Name = "APERTA")]
            Open = 0,
            [Display(Name = "CONGELATA")]
            Frozen = 1,
            [Display(Name = "CHIUSA")]
            Closed = 2,
        }

        /// <summary>
        /// The value 0 is kept for _blank_, and the two transmission states are 1 and 2.
        /// </summary>
        public enum ERPCadastralDataStatus
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,
            [Display(Name = "DA TRASMETTERE")]
            ToBeSent = 1,
            [Display(Name = "TRASMESSI")]
            Sent = 2,
        }

        /// <summary>
        /// Titles run 1 to 6 in declaration order after _blank_ = 0. The Tenant label is shown
        /// exactly as written in its Name string.
        /// </summary>
        public enum ERPCadastralDataTitle
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,
            [Display(Name = "PROPRIETARIO")]
            LandLord = 1,
            [Display(Name = "USUFRUTTUARIO")]
            User = 2,
            [Display(Name = "TITOLARE DI ALTRO DIRITTO")]
            OtherRightsOwner = 3,
            [Display(Name = "RAPPRESENTANTE LEGALE")]
            Attorney = 4,
            [Display(Name = "COMODATO D'USO")]
            LoanForUse = 5,
            [Display(Name = "RAPPPORTO DI LOCAZIONE (CONDUTTORE)")]
            Tenant = 6,
        }

        /// <summary>
        /// Unit types run 1 to 3 after _blank_ = 0, so an unset field shows the SELEZIONA prompt.
        /// </summary>
        public enum ERPCadastralDataUnitType
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,
            [Display(Name = "IMMOBILE URBANO")]
            Building = 1,
            [Display(Name = "TERRENO AGRICOLO")]
            FarmLand = 2,
            [Display(Name = "FABBRICATO RURALE")]
            Fabric = 3,
        }

        /// <summary>
        /// Starts with Check = 0 and has no blank member, so an unset field means Check. Cash here
        /// is 1, the same number as ERPPaymentMethod.Cash but not ERPPaymentTypeDropPoint.Cash,
        /// which is 2.
        /// </summary>
        public enum ERPCollectType
        {
            [Display(Name = "ASSEGNO")]
            Check = 0,
            [Display(Name = "CONTANTE")]
            Cash = 1,
            [Display(Name = "BANCOMAT")]
            Bancomat = 2,
            [Display(Name = "BONIFICO")]
            BankTransfer = 3,
            [Display(Name = "UTENT (vista copia)")]
            Utent = 4,
            [Display(Name = "CARTA DI CREDITO")]
            CreditCard = 5,
            [Display(Name = "POSTMAT")]
            Postamat = 6,
            [Display(Name = "GIROCONTO")]
            TransferEntry = 7,
            [Display(Name = "DROP POINT")]
            DropPoint = 8,
        }

        /// <summary>
        /// Statuses run 1 to 6 after _blank_ = 0. The Ceasing label keeps its spelling as written
        /// in the Name string.
        /// </summary>
        public enum ERPContractTypeStatus
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,
            [Display(Name = "ATTIVO")]
            Active = 1,
            [Display(Name = "CESSATO")]
            Ceased = 2,
            [Display(Name = "IN CESSASIONE")]
            Ceasing = 3,
            [Display(Name = "SOSPESO")]
            Suspended = 4,
            [Display(Name = "NON FATTURABILE")]
            NotBillable = 5,
            [Display(Name = "ERRATA")]
            Wrong = 6,
        }

        /// <summary>
        /// Labels are kept in DescriptionAttribute, not DisplayAttribute, so only a reader of
        /// Description finds them. _blank_ carries an empty description.
        /// </summary>
        public enum ERPCounterType
        {
            [Description("")]
            _blank_ = 0,
            [Description("MONOFASE")]
            Monofase = 1,
            [Description("TRIFASE")]
            Trifase = 2,
        }

        /// <summary>
        /// There is no blank member, so 0 is OpeningDate and an unset field reads that way.
        /// </summary>
        public enum ERPDateTypeEnum
        {
            [Display(Name = "DATA APERTURA")]
            OpeningDate = 0,
            [Display(Name = "DATA APERTURA CONTRATTO")]
            OpeningDateContract = 1,
            [Display(Name = "DATA CHIUSURA")]
            ClosingDate = 2,
            [Display(Name = "SOSPENSIONE")]
            Suspension = 3,
        }

        /// <summary>
        /// Values 3 to 8 are placeholders with empty Names, and only Empty = 9 has a label again.
        /// Every integer from 0 to 9 therefore casts to a named member, but six of them display
        /// nothing.
        /// </summary>
        public enum ERPDistributorResultEnum
        {
            [Display(Name = "NEGATIVO")]
            Negative = 0,
            [Display(Name = "POSITIVO")]
            Positive = 1,
            [Display(Name = "CON REVOCA")]
            WithRevoke = 2,
            [Display(Name = "")]
            _blank1_ = 3,
            [Display(Name = "")]
            _blank2_ = 4,
            [Display(Name = "")]
            _blank3_ = 5,
            [Display(Name = "")]
            _blank4_ = 6,
            [Display(Name = "")]
            _blank5_ = 7,
            [Display(Name = "")]
            _blank6_ = 8,
            [Display(Name = "VUOTO")]
            Empty = 9,
        }

        /// <summary>
        /// _blank_ is 0 here, so DefaultValue matches what an unset field actually holds.
        /// </summary>
        [DefaultValue(ERPUtilityType._blank_)]
        public enum ERPUtilityType
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,
            [Display(Name = "CIVILI")]
            Civil = 1,
            [Display(Name = "CONDOMINIO DOMESTICO")]
            DomesticCondo = 2,
        }

        /// <summary>
        /// Methods run 1 to 3 after _blank_ = 0. Cash = 1 matches ERPCollectType.Cash numerically,
        /// though the two enums differ elsewhere: BankTransfer is 2 here and 3 there.
        /// </summary>
        public enum ERPPaymentMethod
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,
            [Display(Name = "CONTANTI")]
            Cash = 1,
            [Display(Name = "BONIFICO")]
            BankTransfer = 2,
            [Display(Name = "DOMICILIAZIONE")]
            DirectDebit = 3,
        }

        /// <summary>
        /// Has no attributes, so any label comes from the member name itself; for example, ToString
        /// on the value 2 gives "GAS".
        /// </summary>
        public enum ERPServiceType
        {
            _blank_ = 0,
            EE = 1,
            GAS = 2,
            H2O = 3
        }

        /// <summary>
        /// The two successor kinds are 1 and 2, with 0 kept for the unselected _blank_.
        /// </summary>
        public enum ERPSuccessorType
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,
            [Display(Name = "UNICO EREDE")]
            SoleHeir = 1,
            [Display(Name = "EREDE RAPPRESENTANTE")]
            RepresentativeHeir = 2,
        }

        /// <summary>
        /// _blank_ has an empty Name rather than a prompt, and the two directions are 1 and 2.
        /// </summary>
        public enum ERPTransferContractTypeEnum
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "UTENZA ENTRANTE")]
            Entrante = 1,
            [Display(Name = "UTENZA USCENTE")]
            Uscente = 2,
        }

        /// <summary>
        /// Has no attributes. Values 1 to 7 follow declaration order, with 0 on _blank_, so
        /// ToString yields the raw member names.
        /// </summary>
        public enum ERPTransferReconciliationTypeEnum
        {
            _blank_ = 0,
            AccurateBillCode = 1,
            AccurateInvoiceCode = 2,
            AccurateContractCode = 3,
            AccurateCustomerCode = 4,
            InaccurateBillCode = 5,
            TransferName = 6,
            Pouring = 7,
        }

        /// <summary>
        /// Three states at 1 to 3 after _blank_ = 0, with no labels attached.
        /// </summary>
        public enum ERPTransferValidationTypeEnum
        {
            _blank_ = 0,
            Validated = 1,
            ToBeValidated = 2,
            Discarded = 3,
        }

        /// <summary>
        /// Email and Printed are 1 and 2, so an unset field is _blank_ and shows the SELEZIONA
        /// prompt.
        /// </summary>
        public enum ERPSendingMethod
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,
            [Display(Name = "EMAIL")]
            Email = 1,
            [Display(Name = "CARTACEO")]
            Printed = 2
        }

        /// <summary>
        /// Uses the same labels as ERPSubjectType but values shifted up by one. Casting
        /// ERPSubjectType.PhysicalPerson (0) to this type gives _blank_, not PersonaFisica (1), so
        /// convert between the two by member.
        /// </summary>
        public enum TipoSoggetto
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,
            [Display(Name = "PERSONA FISICA")]
            PersonaFisica = 1,
            [Display(Name = "SOGGETTO GIURIDICO")]
            SoggettoGiuridico = 2,
            [Display(Name = "SOGGETTO GIURIDICO NON COMMERCIALE")]
            SoggettoGiuridicoNonCommerciale = 3,
        }

        /// <summary>
        /// Ten document kinds numbered 1 to 10 after _blank_. Casting 11 or higher yields an
        /// unnamed value that Enum.IsDefined rejects.
        /// </summary>
        public enum ERPDownloadDocumentType
        {
            _blank_ = 0,
            ContractualChanges = 1,
            NewContract = 2,
            ContractNonCompletionLetter = 3,
            Cancellation = 4,
            Afterthought = 5,
            ConditionalSwitchLetter = 6,
            CRMDocuments = 7,
            VariationCancellationLetter = 8,
            SwitchOutVLT5Letter = 9,
            WelcomeFreeProtectionLetter = 10
        }

        /// <summary>
        /// There is no blank member, so 0 is Contract, which is also what an unset field holds.
        /// </summary>
        public enum ERPContractualDocumentType
        {
            Contract = 0,
            TaxCode = 1,
            IdentityCard = 2,
            Bill = 3,
            OutgoingIdentityCard = 4,
            Disalimentability = 5,
            LiftingPeople = 6,
            Delegation = 7,
        }

        /// <summary>
        /// Labels are mixed case, unlike the upper-case labels in most of this class, and members
        /// start at 0 with no blank entry.
        /// </summary>
        public enum ERPMicrodataOrigineContratto
        {
            [Display(Name = "Negozi")]
            negozi = 0,
            [Display(Name = "Dealer /Rete Indiretta")]
            rete_indiretta = 1,
            [Display(Name = "Call center")]
            call_center = 2,
            [Display(Name = "Just Web")]
            just_web = 3
        }

        /// <summary>
        /// Starts at 0 with no blank member, so an unset field reads as modifica_contrattuale.
        /// </summary>
        public enum ERPMicrodataTipologiaContratto
        {
            [Display(Name = "Modifica Contrattuale")]
            modifica_contrattuale = 0,
            [Display(Name = "Subentro Eredi")]
            subentro_eredi = 1,
            [Display(Name = "Dual Fuel")]
            dual_fuel = 2,
            [Display(Name = "Nuovo Contratto")]
            nuovo_contratto = 3
        }

        /// <summary>
        /// Only two members, 0 and 1, with no labels and no blank entry.
        /// </summary>
        public enum ERPBlackListType
        {
            Cliente = 0,
            PuntoDiRiconsegna = 1
        }

        /// <summary>
        /// Explicit values 0 to 22 with no attributes, so ToString gives the member name. Because
        /// every number is written out, reordering the members would not change any value.
        /// </summary>
        public enum ERPApplicationType
        {
            BackOffice = 0,
            WebSite = 1,
            CallCenter = 2,
            AppMobile = 3,
            Agents = 4,
            WizardEE = 5,
            WizardGas = 6,
            Navision = 7,
            AppBper = 8,
            MyGate = 9,
            SitoWeb = 10,
            WebSiteGei = 11,
            AreaSelf = 12,
            iPrint = 13,
            GoogleHome = 14,
            Alexa = 15,
            IndirectNetwork = 16,
            AppMobileAndroid = 17,
            AppMobileIos = 18,
            CreditCollectionCommunicator = 19,
            FEADevice = 20,
            SelfWeb = 21,
            ContrattiWeb = 22,
        }

        /// <summary>
        /// Cash is 2 here but 1 in ERPCollectType and ERPPaymentMethod, so an integer carried over
        /// from those enums would land on the wrong member.
        /// </summary>
        public enum ERPPaymentTypeDropPoint
        {
            [Display(Name = "BANCOMAT")]
            Bancomat = 0,
            [Display(Name = "CARTA DI CREDITO")]
            CreditCard = 1,
            [Display(Name = "CONTANTI")]
            Cash = 2,
        }

        /// <summary>
        /// Has no explicit values, so members number 0 to 8 in declaration order (Undefined 0, Sent
        /// 2, Undeliverable 8). Inserting a member would shift the number of every member after it.
        /// </summary>
        public enum PecSenderStatusTypeEnum
        {
            [Display(Name = "SCONOSCIUTO")]
            Undefined,
            [Display(Name = "INVIO IN CORSO")]
            Sending,
            [Display(Name = "INVIATO")]
            Sent,
            [Display(Name = "IN ERRORE")]
            Error,
            [Display(Name = "ELIMINATO")]
            Cancelled,
            [Display(Name = "INCOMPLETO")]
            Incomplete,
            [Display(Name = "CONFERMATO")]
            Confirmed,
            [Display(Name = "RICEVUTO")]
            Received,
            [Display(Name = "NON CONSEGNABILE")]
            Undeliverable
        }

        


        #region EnergyEfficiency

        /// <summary>
        /// Starts at 1, so the default value 0 names no member: an unset field prints as "0" and
        /// Enum.IsDefined returns false for it.
        /// </summary>
        public enum ERPEnergyEfficiencyRegistrationStatusEnum
        {
            NotRegistered = 1,
            ActiveButWaiting = 2,
            Active = 3,
        }

        /// <summary>
        /// Implicit values 0 to 2, so SingleSelection is the default and inserting a member
        /// renumbers the ones below it.
        /// </summary>
        public enum ERPHouseholdApplianceProfilingQuestionTypeEnum
        {
            SingleSelection,
            Text,
            MultipleSelection,
        }

        /// <summary>
        /// NoEnergyClass sits below zero, so default(T) is MissionComplete (0), not NoEnergyClass.
        /// </summary>
        public enum ERPHouseholdApplianceStatusEnum
        {
            NoEnergyClass = -1,
            MissionComplete = 0,
            MissionToBeCompleted = 1,
        }

        /// <summary>
        /// Custom is 0 and therefore the default, and Day through Year run 1 to 4 in order of
        /// increasing span.
        /// </summary>
        public enum ERPEnergyEfficiencyConsumptionPeriodTypeEnum
        {
            Custom = 0,
            Day = 1,
            Week = 2,
            Month = 3,
            Year = 4,
        }

        /// <summary>
        /// Values 0 to 11 are contiguous, then Other jumps to 99. Any integer from 12 to 98
        /// therefore casts to an unnamed value.
        /// </summary>
        public enum ERPEnergyEfficiencyEventTypeEnum
        {
            AppOpening = 0,
            AppClosing = 1,
            HomePageVisualization = 2,
            ConsumptionsVisualization = 3,
            ActivityorApplianceConsumptionsVisualization = 4,
            NotificationOpening = 5,
            HomeboardingPageOpeningOrUpdate = 6,
            UpsertHouseholdAppliance = 7,
            RemoveHouseholdAppliance = 8,
            HouseholdApplianceDetailsVisualization = 9,
            MissionProfilePageOpening = 10,
            SettingsOpening = 11,
            Other = 99,
        }

        /// <summary>
        /// A signed three-way scale. The default 0 is NegativeEvaluation, while "not evaluated"
        /// needs the explicit -1.
        /// </summary>
        public enum ERPHouseholdApplianceEfficiencyStatusEnum
        {
            NoEvaluation = -1,
            NegativeEvaluation = 0,
            PositiveEvaluation = 1,
        }

        /// <summary>
        /// Empty is -1, so an unset field reads as Partial (0), not Empty.
        /// </summary>
        public enum ERPHouseEnergyFootprintResponseTypeEnum
        {
            Empty = -1,
            Partial = 0,
            Full = 1,
        }

        /// <summary>
        /// Signed direction with NoChange at 0, which is also the default. Raising and Diminishing
        /// sit at -1 and +1.
        /// </summary>
        public enum ERPHouseConsumptionTargetTypeEnum
        {
            Raising = -1,
            NoChange = 0,
            Diminishing = 1,
        }

        /// <summary>
        /// Values -2 and -1 sit below UnassignedTarget = 0, which is therefore what an unset field
        /// holds. The remaining statuses run 1 to 7.
        /// </summary>
        public enum ERPHouseConsumptionTargetStatusEnum
        {
            ConsumptionOverTarget = -2,
            ConsumptionReachingTarget = -1,
            UnassignedTarget = 0,
            InLineWithTarget = 1,
            FirstTarget = 2,
            HaltedTarget = 3,
            NoData = 4,
            AlignedWithTarget = 5,
            NewTarget = 6,
            VacationMode = 7,
        }

        /// <summary>
        /// Implicit values: ConsumptionAlert is 0 and HouseApplianceTip is 1.
        /// </summary>
        public enum ERPEnergyEfficiencyAlertTypeEnum
        {
            ConsumptionAlert,
            HouseApplianceTip,
        }

        /// <summary>
        /// Implicit values 0 to 2, so Selection is the default field type.
        /// </summary>
        public enum ERPEnergyEfficiencyFieldTypeEnum
        {
            Selection,
            PositiveInteger,
            MultiObjectSelection,
        }

        #endregion EnergyEfficiency


        #region MubiSales

        /// <summary>
        /// Implicit values 0 to 3 (Autografa 0, OTP 3) with no blank member, so an unset field
        /// reads as Autografa.
        /// </summary>
        public enum LorlevexMubiSignatureTypes
        {
            [Display(Name = "Autografa")]
            Autografa,
            [Display(Name = "FEA")]
            FEA,
            [Display(Name = "Doppia chiamata")]
            DoppiaChiamata,
            [Display(Name = "OTP")]
            OTP,
        }

        /// <summary>
        /// Implicit values run from Pose = 0 to SwitchWithTransfer = 10; for example, Activation is
        /// 5. Inserting a member would shift every later number.
        /// </summary>
        public enum LorlevexMubiReservationTypeEnum
        {
            [Display(Name = "POSA")]
            Pose,
            [Display(Name = "SUBENTRO")]
            TakeOver,
            [Display(Name = "SWITCH")]
            Switch,
            [Display(Name = "VOLTURA")]
            Transfer,
            [Display(Name = "SUBENTRO CON POSA")]
            TakeOverWithPose,
            [Display(Name = "ATTIVAZIONE")]
            Activation,
            [Display(Name = "CONNESSIONE SENZA ATTIVAZIONE")]
            ConnectionWithoutActivation,
            [Display(Name = "CONNESSIONE CON ATTIVAZIONE")]
            ConnectionWithActivation,
            [Display(Name = "CONNESSIONE")]
            Connection,
            [Display(Name = "CAMBIA PIANO")]
            ChangePlan,
            [Display(Name = "SWITCH CON VOLTURA")]
            SwitchWithTransfer,
        }

        #endregion  MubiSales

        #region CRM

        /// <summary>
        /// _blank_ is set to 0 and later members count on from it, so CallCenter is 1, Facebook is
        /// 10 and Office is 12.
        /// </summary>
        public enum CRMChannelTypeEnum
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "CALL CENTER")]
            CallCenter,
            [Display(Name = "EMAIL")]
            Email,
            [Display(Name = "FAX")]
            Fax,
            [Display(Name = "LETTERA")]
            Letter,
            [Display(Name = "ERP")]
            ERP,
            [Display(Name = "TELEFONO")]
            Phone,
            [Display(Name = "VENDITE")]
            Sales,
            [Display(Name = "WEB")]
            Web,
            [Display(Name = "APP")]
            App,
            [Display(Name = "FACEBOOK")]
            Facebook,
            [Display(Name = "PHONETICA")]
            Phonetica,
            [Display(Name = "NEGOZIO")]
            Office,
        }

        /// <summary>
        /// Only _blank_ uses DisplayAttribute, and the statuses 1 to 9 keep their labels in
        /// Description. A reader of DisplayAttribute therefore finds a Name on _blank_ alone.
        /// </summary>
        public enum CRMTicketStatusEnum
        {
            [Display(Name = "")]
            _blank_ = 0,

            [Description("IN GESTIONE")]
            InManagement = 1,

            [Description("ASSEGNATO")]
            Assigned = 2,

            [Description("ANNULLATA")]
            Cancelled = 3,

            [Description("UNITO")]
            Merged = 4,

            [Description("PROBLEMA RISOLTO")]
            ProblemSolved = 5,

            [Description("INFORMAZIONI FORNITE")]
            InformationProvided = 6,

            [Description("RICHIESTA ACCETTATA")]
            RequestAccepted = 7,

            [Description("RICHIESTA NON ACCETTATA")]
            RequestNotAccepted = 8,

            [Description("DA EVADERE")]
            ToBeProcessed = 9
        }

        /// <summary>
        /// GenericInformation, Other and InformationRequest share the same Description text, so
        /// mapping a description back to a value cannot tell these three apart.
        /// </summary>
        public enum CRMTicketTypeEnum
        {
            [Display(Name = "")]
            _blank_ = 0,

            [Description("RICHIESTA INFORMAZIONI")]
            GenericInformation = 1,

            [Description("RICHIESTA INFORMAZIONI")]
            Other = 2,

            [Description("RICHIESTA INFORMAZIONI")]
            InformationRequest = 3,

            [Description("RECLAMO")]
            Complaint = 4,

            [Description("PRATICA")]
            Practice = 5,
        }

        /// <summary>
        /// Implicit numbering after _blank_ = 0 gives FirstLevel 1 and SecondLevel 2.
        /// </summary>
        public enum CRMIncidentLevelEnum
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "PRIMO LIVELLO")]
            FirstLevel,
            [Display(Name = "SECONDO LIVELLO")]
            SecondLevel
        }

        /// <summary>
        /// Besides _blank_ = 0, the two results carry consecutive large explicit values. A small
        /// integer such as 1 casts to an unnamed value rather than to either result.
        /// </summary>
        public enum CRMAtuhomaticSendingResult
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,

            [Display(Name = "INVIO AUTOMATICO COMPLETATO")]
            AuthomaticSendCompleted = 753240000,

            [Display(Name = "INVIO AUTOMATICO NON RIUSCITO")]
            AuthomaticSendNotCompleted = 753240001
        }

        #endregion CRM

        #region ServiceManagement

        /// <summary>
        /// Display Order sets the listing sequence separately from the numeric value. The statuses
        /// use consecutive large values, while Order runs 0 to 10.
        /// </summary>
        public enum CRMServiceManagementServiceStatus
        {
            [Display(Name = "SELEZIONA", Order = 0)]
            _blank_ = 0,

            [Display(Name = "RICHIESTO SOPRALLUOGO", Order = 2)]
            SiteInspectionRequested = 753240000,

            [Display(Name = "OFFERTA PRONTA", Order = 3)]
            OfferReady = 753240001,

            [Display(Name = "OFFERTA ACCETTATA", Order = 4)]
            OfferAccepted = 753240002,

            [Display(Name = "OFFERTA RIFIUTATA (CLIENTE)", Order = 5)]
            OfferRejectedCustomer = 753240003,

            [Display(Name = "OFFERTA RIFIUTATA (CREDIT CHECK)", Order = 6)]
            OfferRejectedCreditCheck = 753240004,

            [Display(Name = "OFFERTA VALIDATA", Order = 7)]
            OfferValidated = 753240005,

            [Display(Name = "INSTALLAZIONE COMPLETATA", Order = 8)]
            InstallationCompleted = 753240006,

            [Display(Name = "DELIVERY COMPLETATA", Order = 9)]
            DeliveryCompleted = 753240007,

            [Display(Name = "KO TECNICO", Order = 10)]
            TechnicalKO = 753240008,

            /// <summary>
            /// Order 1 lists this member right after _blank_ even though it has the highest value.
            /// Sorting by Order and sorting by value therefore give different sequences.
            /// </summary>
            [Display(Name = "SOPRALLUOGO DA RICHIEDERE", Order = 1)]
            SiteInspectionToBeRequested = 753240009,

        }

        /// <summary>
        /// A yes/no choice with 0 kept for _blank_, so an unset field is neither Si nor NO.
        /// </summary>
        public enum CRMIsPropertyHousingUse
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,

            [Display(Name = "SI")]
            Si = 1,

            [Display(Name = "NO")]
            NO = 2
        }

        /// <summary>
        /// Same shape as CRMIsPropertyHousingUse: _blank_ 0, Si 1, NO 2.
        /// </summary>
        public enum CRMAppliedCommodityDiscount
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,

            [Display(Name = "SI")]
            Si = 1,

            [Display(Name = "NO")]
            NO = 2
        }

        /// <summary>
        /// Shares its first three large values and labels with CRMPlannedInspectionNote and adds a
        /// fourth, so a value valid here may name no member there.
        /// </summary>
        public enum CRMPlannedInstallationNote
        {
            [Display(Name = "Seleziona")]
            _blank_ = 0,

            [Display(Name = "CLIENTE NON RISPONDE")]
            CustomerNotAnswering = 753240000,

            [Display(Name = "ATTESA DISPONIBILITA CLIENTE")]
            AwaitingCustomerAvailability = 753240001,

            [Display(Name = "ATTESA DISPONIBILITA ISTA")]
            AwaitingIstaAvailability = 753240002,

            [Display(Name = "ATTESA MATERIALI")]
            AwaitingGoodsAvailability = 753240003
        }

        /// <summary>
        /// Another yes/no choice numbered 0, 1, 2, with 0 as the unselected prompt.
        /// </summary>
        public enum CRMServiceOfferFromISTA
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,

            [Display(Name = "SI")]
            Si = 1,

            [Display(Name = "NO")]
            NO = 2
        }

        /// <summary>
        /// Holds only the first three notes of CRMPlannedInstallationNote, with the same numbers,
        /// so the fourth value casts here to an unnamed value.
        /// </summary>
        public enum CRMPlannedInspectionNote
        {
            [Display(Name = "Seleziona")]
            _blank_ = 0,

            [Display(Name = "CLIENTE NON RISPONDE")]
            CustomerNotAnswering = 753240000,

            [Display(Name = "ATTESA DISPONIBILITA CLIENTE")]
            AwaitingCustomerAvailability = 753240001,

            [Display(Name = "ATTESA DISPONIBILITA ISTA")]
            AwaitingIstaAvailability = 753240002
        }

        /// <summary>
        /// The values are not contiguous; there is no member between ClimaPlus and Solar, so the
        /// value one below Solar casts to an unnamed value.
        /// </summary>
        public enum CRMServiceManagementServiceType
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,

            [Display(Name = "CALDAIA PLUS")]
            CaldaiaPlus = 753240003,

            [Display(Name = "CLIMA PLUS")]
            ClimaPlus = 753240004,

            [Display(Name = "FOTOVOLTAICO")]
            Solar = 753240006
        }

        /// <summary>
        /// Payment methods run 1 to 4 after _blank_ = 0.
        /// </summary>
        public enum CRMServicePaymentMethod
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,

            [Display(Name = "UNICA SOLUZIONE")]
            SingleSolution = 1,

            [Display(Name = "FINANZIAMENTO")]
            Financing = 2,

            [Display(Name = "DILAZIONE PAGAMENTO")]
            DeferredPayment = 3,

            [Display(Name = "PAGAMENTO ANTICIPATO")]
            Prepayment = 4
        }

        /// <summary>
        /// _blank_ is 0 and the four answers use consecutive large values, so No is not 0 and an
        /// unset field reads as _blank_, not No.
        /// </summary>
        public enum CRMServiceManagementLorlevexCustomerType
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,

            [Display(Name = "NO")]
            No = 753240000,

            [Display(Name = "GAS")]
            Gas = 753240001,

            [Display(Name = "LUCE")]
            Luce = 753240002,

            [Display(Name = "DUAL")]
            Dual = 753240003
        }

        /// <summary>
        /// Two document kinds at 1 and 2 after _blank_ = 0.
        /// </summary>
        public enum CRMServiceManagementDocumentType
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,

            [Display(Name = "MODULO RICHIESTA SOPRALLUOGO")]
            SiteInspectionForm = 1,

            [Display(Name = "CONTRATTO")]
            Contract = 2,
        }

        #endregion ServiceManagement

        /// <summary>
        /// Labels are kept in Description, as in ERPCounterType, and the five channels run 1 to 5
        /// after an empty _blank_.
        /// </summary>
        public enum ERPMubiSalesChannelsEnum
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
            Partner_Office = 5,
        }
    }
}
