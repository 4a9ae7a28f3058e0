/*
 * Groups the enumerations used by the reserved-area models as nested types of one static class, so
 * callers write ReservedAreaEnums.ContractType and the like. Most enums pair each member with a
 * DescriptionAttribute holding display text, and some also name a default member through
 * DefaultValueAttribute or add a DisplayAttribute label. Members get explicit or implicit integer
 * values; where values are implicit, declaration order fixes each number, so inserting or
 * reordering members changes every later value. Several enums repeat the same member list or the
 * same labels, and converting between them by integer cast relies on those lists staying aligned.
 * No methods live here: the types only fix names, numbers and labels.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.Enums.ReservedArea;

/// <summary>
/// Holds nothing but nested enums and cannot be instantiated; each enum is reached through the
/// class name, for example ReservedAreaEnums.SepaType.Core.
/// </summary>
public static class ReservedAreaEnums
{
    /// <summary>
    /// Values start at 1, so default(AdvertisingTypeEnum) is 0, which matches no member;
    /// Enum.IsDefined returns false for it and ToString prints "0".
    /// </summary>
    public enum AdvertisingTypeEnum
    {
        Marketing = 0x1,
        WebContract = 0x2,
    }
    /// <summary>
    /// One hand-assigned hex value per operation. The numbers are not contiguous (0x29 jumps to
    /// 0x32, 0x4f to 0x52, 0x54 to 0x5b), and no member is 0, so an unset field holds an unnamed
    /// value. A new member needs a number not already taken.
    /// </summary>
    public enum MethodEnum
    {
        DownloadSignedContract = 0x1,
        GetTicketsAsync = 0x2,
        GetTicketAttachedFileUrlAsync = 0x3,
        CreateTicketAsync = 0x4,
        GetRequestsOnContractAsync = 0x5,
        GetTicketTopicsAsync = 0x6,
        SendNotificationAsync = 0x7,
        GetAllNotificationsAsync = 0x8,
        GetCustomerCareTimeTableAsync = 0x9,
        CreateOfficialDomiciliationRequestAsync = 0xa,
        DownloadME89ModuleAsync = 0xb,
        SendDomiciliationRequestAsync = 0xc,
        GetDomiciliationServiceStatus = 0xd,
        GetContractIdFromBillIdAsync = 0xe,
        GetBillsVeryBasicInfoAsync = 0xf,
        GetBillsBasicInfoAsync = 0x10,
        GetNexiTransactionDataAsync = 0x11,
        GetBillFullDataAsync = 0x12,
        SavePaymentInCrmAsync = 0x13,
        GetInstallmentRequestStatusAsync = 0x14,
        GetCustomerCodeByInvoiceNumberAsync = 0x15,
        GetCustomerCodeByTaxCodeAsync = 0x16,
        GetAppBillDetailsAsync = 0x17,
        GetBillInstallmentsAsync = 0x18,
        GetReservedAreaFaqsAsync = 0x19,
        GetReservedAreaBannersByContractIdAsync = 0x1a,
        GetProfileDocumentFileContentsAsync = 0x1b,
        GetCustomerInfoFromNavAsync = 0x1c,
        GetCustomerInfoAsync = 0x1d,
        GetProfilePictureBase64FileStringAsync = 0x1e,
        GetProfileHistoryAsync = 0x1f,
        UpdateMobilePhoneAsync = 0x20,
        DeleteUserAsync = 0x21,
        UpdatePrivacyAsync = 0x22,
        GetNotificationsBasicInfoAsync = 0x23,
        GetContractDetailsForAppAsync = 0x24,
        GetContractsBasicInfoAsync = 0x25,
        GetContractCompleteInfoAsync = 0x26,
        GetContractBasicInfoAsync = 0x27,
        GetContractsVeryBasicIinfoAsync = 0x28,
        GetRequestTypeAsync = 0x29,
        GetCustomerCarePhoneNumbersAsync = 0x32,
        GetAppointmentTopicsAsync = 0x33,
        GetShopsDataAsync = 0x34,
        GetShopAppointmentsAsync = 0x35,
        GetShopAppointmentsAvaibleAsync = 0x36,
        CreateAppointmentAsync = 0x37,
        DeleteAppointmentAsync = 0x38,
        GetReadingsAsync = 0x39,
        GetReadingsBasicInfoAsync = 0x3a,
        GetConsumptionDataAsync = 0x3b,
        SendSelfReadingAsync = 0x3c,
        GetSelfReadingWindowAsync = 0x3d,
        GetReadingsVeryBasicInfoAsync = 0x3e,
        GetReadingByIdAsync = 0x3f,
        GetProductsAsync = 0x40,
        GetProductDetailsAsync = 0x41,
        CreateARBannerAsync = 0x42,
        GetAllARBannersAsync = 0x43,
        DeleteBannerAsync = 0x44,
        DownloadBillFileAsync = 0x45,
        UploadDocumentsInstallmentsRequestAsync = 0x46,
        CreateDeactivationRequestAsync = 0x47,
        IsUserSubscribedAsync = 0x48,
        UpsertLoyaltyAsync = 0x49,
        GenerateLoyaltyTokenAsync = 0x4a,
        StartPagoPaPaymentAsync = 0x4b,
        GetPagoPaTransactionsByBillIdAsync = 0x4c,
        GetPagoPaBillIdByTransactionIdAsync = 0x4d,
        RegisterPagoPaPaymentAsync = 0x4e,
        GetPunctualConsumptionDataAsync = 0x4f,
        GetPunctualConsumptionsAvilableYearsAsync = 0x52,
        GetBillDetailsCsvAsync = 0x53,
        GetReservedAreaUserNotificationTagsAsync = 0x54,
        GetPrivacyDocumentFileContentAsync = 0x5b,
        GetCustomerPrivacyStatusAsync = 0x5c,
        GetContractsRegistrationStatusesAsync = 0x5d,
        GetOnboardingStepsAsync = 0x5e,
        UserHasAcceptedPrivacyTermsAsync = 0x5f,
        InsertPrivacyTermsAcceptanceAsync = 0x60,
        ContractOnboardingAsync = 0x61,
        GetHouseEnergyFootprintAsync = 0x62,
        GetEnergyEfficiencyAlertsAndTipsAsync = 0x63,
        GetEnergyEfficiencyMessagesAsync = 0x64,
        GetConsumptionsAsync = 0x65,
        GetHouseholdAppliancesAsync = 0x66,
        GetHouseDataAsync = 0x67,
        GetContractExistingOnboardingDataAsync = 0x68,
        GetMonthlyObjectiveAsync = 0x69,
        GetEnergyEfficiencyUsersComparisonAsync = 0x6a,
        GetHouseActivitiesAsync = 0x6b,
        GetHouseholdApplianceProfilingQuestionsAsync = 0x6c,
        GetHouseholdApplianceDetailsAsync = 0x6d,
        InsertHouseholdApplianceProfileAsync = 0x6e,
        GetOnboardingHouseholdAppliancesAsync = 0x6f,
        AddHouseholdAppliancesAsync = 0x70,
        UnsubscribeHouseAsync = 0x71,
        NotifyReviewsAsync = 0x72,
        /// <summary>
        /// From here on, members use Italian names next to the English ones above. Enum.Parse and
        /// ToString go by the exact member name, so these names must be kept as written for
        /// existing text to round-trip.
        /// </summary>
        InserimentoAutolettura = 0x94,
        TerminaTransazioneBancaSella = 0x95,
        LeggiProfiloUtente = 0x9d,
        LeggiListaComuniProvincia = 0xaf,
        VerificaCoperturaComune = 0xbf,
        LeggiValoriComboDaEnum = 0xc3,
        InserisciPodPdr = 0xc5,
        AggiornaCliente = 0xd9,
        /// <summary>
        /// Declared out of numeric order: LeggiListaNazioni is 0xac, LeggiListaProvince 0xae and
        /// LeggiListaTipiToponimo 0xad. Enum.GetValues sorts by value, so it lists Nazioni,
        /// TipiToponimo, Province and then LeggiListaComuniProvincia (0xaf), not the order written
        /// here.
        /// </summary>
        LeggiListaNazioni = 0xac,
        LeggiListaProvince = 0xae,
        LeggiListaTipiToponimo = 0xad,
        InserisciRichiestaSepa = 0xb9,
        VerificaPreventivaPod = 0xc0,
        InizializzaContratto = 0xc1,
        InserisciCliente = 0xc4,
        InserisciContratto = 0xc6,
        LeggiValoriComboDaTabella = 0xc7,
        AggiornaContratto = 0xc8,
        ScaricaSchedaConfrontabilita = 0xc9,
        LeggiCliente = 0xca,
        InviaEmailPromemoria = 0xcb,
        LeggiListaOfferte = 0xcc,
        InviaEmailDocumentazioneSepa = 0xce,
        AggiornaPod = 0xd1,
        ScaricaCondizioniEconomiche = 0xd2,
        GeneraLinkConsensoPrivacy = 0xd4,
        RiprendiContratto = 0xd5,
        VerificaCodiceFiscale = 0xd6,
        LeggiSocietaPropritarie = 0xd7,
        VerificaAmissibilitaRemi = 0xd8,
        /// <summary>
        /// Nothing is declared between 0xd9 and 0xe9, so 0xda through 0xe8 are unused by this enum.
        /// </summary>
        ValidateIbanAsync = 0xe9,
        LeggiDocumento = 0xf4,
        ScaricaDocumentazioneContrattuale = 0xf7,
        InserisciRichiestaServizio = 0xf8,
        CaricaDocumentazioneContrattuale = 0xfa,
        LeggiListaPrefissiInternazionali = 0xfb,
        CalcolaDatiAnagraficiDaCodiceFiscale = 0xfd,
        LeggiListaFasiRichiestaWeb = 0xfe,
        LeggiListaComuniSuRemi = 0x100,
        VerificaAnagraficaInBlacklist = 0x102,
        ValidaDatiUtenza = 0x103,
        WebSite_IniziaTransazioneNexi = 0x105,
        WebSite_VerificaPrimoPagamentoNexi = 0x106,
        ValidaCodicePromozionale = 0x109,
        LeggiUrlContrattiWeb = 0x10a,
        FineTransazioneNexi = 0x110,
        VerificaAbilitazioneFEA = 0x111,
        InserisciAccettazioneFEA = 0x112,
        InserisciRichiestaOTP = 0x113,
        AggiornaRichiestaOTP = 0x114,
        AggiornaStatoRichiestaOTP = 0x115,
        GeneraPDFContratto = 0x116,
        AggiornaStatoSottoscrizioneByRichiestaOTP = 0x117,
        GeneraDocumentazioneOtp = 0x118,
        InserisciDomiciliazioneARNav = 0x119,
        AutorizzazionePagamentoRicorsivo = 0x11c,
        LeggiCellulareOTP = 0x11f,
        LeggiPrezziOfferta = 0x120,
        CambiaStatoContrattiWebInSospeso = 0x122,
    }
    /// <summary>
    /// Members have implicit values 0 to 50 in declaration order, so MubiTipoSoggetto is 0 and
    /// MubiTipoFirmaContratto is 50. The list matches TypeEnumerated name for name and position for
    /// position.
    /// </summary>
    public enum MubiEnum
    {
        MubiTipoSoggetto,
        MubiTipoSesso,
        MubiTipoDocumentoIdentita,
        MubiTipoIva,
        MubiTipoDisalimentabilita,
        MubiTipoLivelloTensione,
        MubiTipoQualificaTitolareCatasto,
        MubiTipoStatoDatiCatastali,
        MubiTipoFornitura,
        MubiTipiContrattoEE,
        MubiTipiContrattoGas,
        MubiTipoPagamento,
        MubiTipoPagamentoFatturaNegozio,
        MubiTipoAssenzaDatiCatastali,
        MubiOptionSiNo,
        MubiTipoUnitaDatiCatastali,
        MubiTipoParticellaDatiCatastali,
        MubiTipoStatoContratto,
        MubiTipoRichiestaServizio,
        MubiFormatoStampaBolletta,
        MubiStatoContabile,
        MubiTipoIncassoContabile,
        MubiTipoSetupNegozi,
        MubiTipoFattura,
        MubiTipoDocumentoPartita,
        MubiRichiesteEsitoAmmissibilita,
        MubiDistanzaSpostamento,
        MubiTipoDepositoCauzionale,
        MubiTipoStornoAddebito,
        MubiTipiFatturazioneEE,
        MubiTipiFatturazioneGas,
        MubiTipoSepa,
        MubiCategorieCommerciali,
        MubiClassiConsumoGas,
        /// <summary>
        /// MyGateFasceOrarie is 34; the MyGate members sit between the Mubi ones, and every later
        /// member's number depends on them staying in place.
        /// </summary>
        MyGateFasceOrarie,
        MyGateIndiceIsolamentoTermico,
        MyGateTipoAlimentazioneCucina,
        MyGateTipoImpiantoRiscaldamento,
        MyGateTipoImpiantoAcqua,
        MyGateTipoFonteRinnovabile,
        MubiCategorieConsumoGas,
        MyGateTipiApplicazione,
        MubiTipiErede,
        MyGateTipoInvioDocumentazione,
        MyGateFasiAvanzamentoContrattiWeb,
        MyGateFasiPreliminareSW1,
        MyGateFasiAvanzamentoD01,
        MyGateFasiPreliminareVLx,
        MyGateFasiAvanzamentoVLx,
        MubiCanaliVendita,
        MubiTipoFirmaContratto
    }
    /// <summary>
    /// Starts at 1, so the zero default of an unassigned field names no member.
    /// </summary>
    public enum NexiTransactionType
    {
        Generica = 0x1,
        AttivazionePagamentoRicorsivo = 0x2,
        PagamentoRicorsivo = 0x3,
    }
    /// <summary>
    /// Only 1 and 1000 are named; any other integer cast to this type is accepted by the compiler
    /// and runtime, but it matches no member and ToString returns its digits.
    /// </summary>
    public enum TenantEnum
    {
        Lorlevex = 1,
        GenericTenant = 1000,
    }
    /// <summary>
    /// Hex values 1 to 0x17 with no gaps. Only CallCenter, MyGate and ReteIndiretta carry a
    /// DescriptionAttribute, so reading the description of any other member through reflection
    /// finds no attribute.
    /// </summary>
    public enum TipoApp
    {
        BackOffice = 0x1,
        WebSite = 0x2,
        /// <summary>
        /// The label contains a space, "CALL CENTER", which a member name cannot, so matching on
        /// names and matching on labels use different strings.
        /// </summary>
        [Description("CALL CENTER")]
        CallCenter = 0x3,
        AppMobile = 0x4,
        Agents = 0x5,
        WizardEE = 0x6,
        WizardGas = 0x7,
        Navision = 0x8,
        AppBper = 0x9,
        [Description("MY GATE")]
        MyGate = 0xa,
        SitoWeb = 0xb,
        SitoWebGei = 0xc,
        AreaSelf = 0xd,
        /// <summary>
        /// The only member that starts in lower case; Enum.Parse without ignoreCase needs this
        /// exact casing.
        /// </summary>
        iPrint = 0xe,
        GoogleHome = 0xf,
        Alexa = 0x10,
        [Description("RETE INDIRETTA")]
        ReteIndiretta = 0x11,
        AppMobileAndroid = 0x12,
        AppMobileIos = 0x13,
        CreditCollectionCommunicator = 0x14,
        DispositivoFea = 0x15,
        SelfWeb = 0x16,
        ContrattiWeb = 0x17,
    }
    /// <summary>
    /// Same 51 names in the same order as MubiEnum, so (TypeEnumerated)(int)value maps each
    /// MubiEnum member to the one with the same name, e.g. MyGateFasceOrarie 34 to 34. Reordering
    /// or inserting in only one of the two breaks that mapping.
    /// </summary>
    public enum TypeEnumerated
    {
        MubiTipoSoggetto,
        MubiTipoSesso,
        MubiTipoDocumentoIdentita,
        MubiTipoIva,
        MubiTipoDisalimentabilita,
        MubiTipoLivelloTensione,
        MubiTipoQualificaTitolareCatasto,
        MubiTipoStatoDatiCatastali,
        MubiTipoFornitura,
        MubiTipiContrattoEE,
        MubiTipiContrattoGas,
        MubiTipoPagamento,
        MubiTipoPagamentoFatturaNegozio,
        MubiTipoAssenzaDatiCatastali,
        MubiOptionSiNo,
        MubiTipoUnitaDatiCatastali,
        MubiTipoParticellaDatiCatastali,
        MubiTipoStatoContratto,
        MubiTipoRichiestaServizio,
        MubiFormatoStampaBolletta,
        MubiStatoContabile,
        MubiTipoIncassoContabile,
        MubiTipoSetupNegozi,
        MubiTipoFattura,
        MubiTipoDocumentoPartita,
        MubiRichiesteEsitoAmmissibilita,
        MubiDistanzaSpostamento,
        MubiTipoDepositoCauzionale,
        MubiTipoStornoAddebito,
        MubiTipiFatturazioneEE,
        MubiTipiFatturazioneGas,
        MubiTipoSepa,
        MubiCategorieCommerciali,
        MubiClassiConsumoGas,
        MyGateFasceOrarie,
        MyGateIndiceIsolamentoTermico,
        MyGateTipoAlimentazioneCucina,
        MyGateTipoImpiantoRiscaldamento,
        MyGateTipoImpiantoAcqua,
        MyGateTipoFonteRinnovabile,
        MubiCategorieConsumoGas,
        MyGateTipiApplicazione,
        MubiTipiErede,
        MyGateTipoInvioDocumentazione,
        MyGateFasiAvanzamentoContrattiWeb,
        MyGateFasiPreliminareSW1,
        MyGateFasiAvanzamentoD01,
        MyGateFasiPreliminareVLx,
        MyGateFasiAvanzamentoVLx,
        MubiCanaliVendita,
        MubiTipoFirmaContratto
    }
    /// <summary>
    /// Lower-case member names with values 0 to 3; ToString yields "autografa", "fea" and so on,
    /// and an unset field reads as autografa (0).
    /// </summary>
    public enum TypeSignatureContract
    {
        autografa = 0,
        fea = 1,
        doppiaChiamata = 2,
        otp = 3,
    }
    /// <summary>
    /// Implicit values 0 to 12 in declaration order; StatiContratto is 0 and so is also the
    /// default.
    /// </summary>
    public enum TypeTable
    {
        StatiContratto,
        Nazioni,
        TipiToponimo,
        Provincie,
        OfferteCommerciali,
        SettoriMerceologici,
        UsiEnergetici,
        ReteCommerciale,
        PianoFatturazione,
        Venditori,
        Mercati,
        Comuni,
        CodiciAteco
    }
    /// <summary>
    /// _blank_ is 0 with an empty label, so an unset field shows as empty text rather than as a
    /// choice.
    /// </summary>
    public enum ApplicationTypesDiscount
    {
        [Description("")]
        _blank_ = 0,
        [Description("Tutti")]
        Tutti = 0x1,
        [Description("Dipendenti")]
        Dipendenti = 0x2,
    }
    public enum BannerPositionEnum
    {
        [Description("TOP")]
        Top = 0x1,
        [Description("BOTTOM")]
        Bottom = 0x2,
    }
    /// <summary>
    /// DefaultValueAttribute names _blank_, the implicit 0, which also equals
    /// default(BillingFrequencyTypeEE); the attribute is metadata for code that reads it and
    /// assigns nothing itself.
    /// </summary>
    [DefaultValue(BillingFrequencyTypeEE._blank_)]
    public enum BillingFrequencyTypeEE
    {
        [Description("")]
        _blank_,
        [Description("Annuale")]
        Annuale = 0x1,
        [Description("Semestrale")]
        Semestrale = 0x2,
        [Description("Quadrimestrale")]
        Quadrimestrale = 0x3,
        [Description("Trimestrale")]
        Trimestrale = 0x4,
        /// <summary>
        /// Numbering skips 5 before this member, and 9 to 11 before Mensile (0xc = 12), so values
        /// are not positions in the list.
        /// </summary>
        [Description("Bimestrale")]
        Bimestrale = 0x6,
        [Description("Bimestrale Dispari")]
        BimestraleDispari = 0x7,
        [Description("Bimestrale Pari")]
        BimestralePari = 0x8,
        [Description("Mensile")]
        Mensile = 0xc,
        [Description("Mensile P0")]
        MensileP0 = 0xd,
        [Description("Mensile Web")]
        MensileWeb = 0xe,
        [Description("MENSILI (RATA COSTANTE)")]
        ICOST = 0xf,
        /// <summary>
        /// The leading underscore is there because an identifier cannot begin with a digit; the
        /// label keeps the plain text "12GR".
        /// </summary>
        [Description("12GR")]
        _12GR = 0x10,
        [Description("Bimestrale06SM")]
        Bimestrale06SM = 0x11,
    }
    /// <summary>
    /// Several members share a label: "CLASSE A" covers values 4, 6 and 7, and "CLASSE B" covers 5
    /// and 8 through 12, so a label alone cannot be turned back into one member.
    /// </summary>
    public enum BillingFrequencyTypeGas
    {
        [Description("")]
        _blank_,
        [Description("MENSILI")]
        MENSILI = 0x1,
        [Description("MENSILI WEB")]
        MENSILI_WEB = 0x2,
        [Description("BIMESTRALE")]
        BIMESTRALE = 0x3,
        [Description("CLASSE A")]
        CLASSE_A = 0x4,
        [Description("CLASSE B")]
        CLASSE_B = 0x5,
        [Description("CLASSE A")]
        CLASSE_A_LIBERO = 0x6,
        [Description("CLASSE A")]
        CLASSE_A_TUTELA = 0x7,
        [Description("CLASSE B")]
        CLASSE_B_LIBERO = 0x8,
        [Description("CLASSE B")]
        CLASSE_B_TUTELA = 0x9,
        [Description("CLASSE B")]
        CLASSE_B_LIBERO_TIF = 0xa,
        [Description("CLASSE B")]
        CLASSE_B_EXTRARETE = 0xb,
        [Description("CLASSE B")]
        CLASSE_B_LIB_PLACET = 0xc,
        [Description("SENSIBILI")]
        SENSIBILI = 0xd,
        [Description("MENSILI (RATA COSTANTE)")]
        MENSILI_ICOST = 0xe,
        /// <summary>
        /// Name and label differ here: GROSSISTI is shown as "RESELLER", while the next member,
        /// PSV, is shown as "GROSSISTI PSV", so an exact match on the text "GROSSISTI" finds
        /// neither label.
        /// </summary>
        [Description("RESELLER")]
        GROSSISTI = 0xf,
        [Description("GROSSISTI PSV")]
        PSV = 0x10,
    }
    public enum BillingSendingType
    {
        [Description("")]
        _blank_,
        [Description("Posta")]
        Posta = 0x1,
        [Description("Email")]
        Email = 0x2,
    }
    /// <summary>
    /// Implicit values 0 and 1; Cliente is the default.
    /// </summary>
    public enum BlackListAnagraphicType
    {
        Cliente,
        PuntoDiRiconsegna,
    }
    /// <summary>
    /// Explicit values start at 0, so the first member is also what an unset field holds.
    /// </summary>
    public enum CWHApplicationType
    {
        [Description("BPER")]
        BPER = 0x0,
        [Description("MY GATE")]
        MY_GATE = 0x1,
        [Description("SITO LORLEVEX")]
        WEB_SITE = 0x2,
        [Description("MINIWIZARD")]
        MINIWIZARD = 0x3,
        [Description("CALL CENTER")]
        CALL_CENTER = 0x4,
    }
    /// <summary>
    /// Implicit values 0 to 12 in declaration order, e.g. privacy is 7 and firma_contratto is 12.
    /// Inserting a step shifts every later number, so an integer saved earlier for a later step
    /// would then name a different member.
    /// </summary>
    public enum CWHSteps
    {
        [Description("")]
        _blank_,
        [Description("Dati anagrafici e privacy")]
        dati_anagrafici,
        [Description("Punto di fornitura")]
        pod_pdr,
        [Description("Consumi")]
        consumi_destinazioni,
        [Description("Offerta")]
        offerte,
        [Description("Metodi di pagamento")]
        metodo_pagamento,
        [Description("Bolletta e recapiti")]
        bollette_recapiti,
        [Description("Privacy")]
        privacy,
        [Description("Riepilogo")]
        riepilogo,
        [Description("Registrazione")]
        registrazione,
        [Description("Dati anagrafici nuovo intestatario")]
        nuovo_intestatario,
        [Description("Firma sottoscrizione OTP")]
        firma_sottoscrizione_OTP,
        [Description("Firma contratto")]
        firma_contratto,
    }
    /// <summary>
    /// Same values and labels as CadastreOwnerType, 0 to 6, with _blank_ set to 0 explicitly and
    /// also named by DefaultValueAttribute.
    /// </summary>
    [DefaultValue(CadastreOwnerQualificationType._blank_)]
    public enum CadastreOwnerQualificationType
    {
        [Description("")]
        _blank_ = 0,
        [Description("Proprietario")]
        Proprietario = 1,
        [Description("Usufruttuario")]
        Usufruttuario = 2,
        [Description("Titolare Di Altro Diritto")]
        TitolareDiAltroDiritto = 3,
        [Description("Rappresentante Legale")]
        RappresentanteLegale = 4,
        /// <summary>
        /// The label "Comodato d'uso" differs from the member name ContrattoDiDonazione, so display
        /// text and name lookups use different strings; CadastreOwnerType repeats the same pairing.
        /// </summary>
        [Description("Comodato d'uso")]
        ContrattoDiDonazione = 5,
        [Description("Rapporto di locazione (conduttore)")]
        RapportoDiLocazione = 6
    }
    /// <summary>
    /// Matches CadastreOwnerQualificationType value for value, so a cast through int keeps the
    /// member name, e.g. RapportoDiLocazione 6 to 6.
    /// </summary>
    public enum CadastreOwnerType
    {
        [Description("")]
        _blank_,
        [Description("Proprietario")]
        Proprietario = 0x1,
        [Description("Usufruttuario")]
        Usufruttuario = 0x2,
        [Description("Titolare Di Altro Diritto")]
        TitolareDiAltroDiritto = 0x3,
        [Description("Rappresentante Legale")]
        RappresentanteLegale = 0x4,
        [Description("Comodato d'uso")]
        ContrattoDiDonazione = 0x5,
        [Description("Rapporto di locazione (conduttore)")]
        RapportoDiLocazione = 0x6,
    }
    public enum CadastreParticleType
    {
        [Description("")]
        _blank_,
        [Description("Fondiaria")]
        Fondiaria = 0x1,
        [Description("Edificabile")]
        Edificabile = 0x2,
    }
    [DefaultValue(CadastreState._blank_)]
    public enum CadastreState
    {
        [Description("")]
        _blank_,
        [Description("Da Trasmettere")]
        DaTrasmettere = 0x1,
        [Description("Trasmessa")]
        Trasmessa = 0x2,
    }
    /// <summary>
    /// CadastreType and CadastreUnitType hold the same members, values 0 to 3 and labels.
    /// </summary>
    public enum CadastreType
    {
        [Description("")]
        _blank_,
        [Description("Immobile urbano")]
        ImmobileUrbano = 0x1,
        [Description("Terreno agricolo")]
        TerrenoAgricolo = 0x2,
        [Description("Fabbricato rurale")]
        FabbricatoRurale = 0x3,
    }
    [DefaultValue(CadastreUnitType._blank_)]
    public enum CadastreUnitType
    {
        [Description("")]
        _blank_,
        [Description("Immobile urbano")]
        ImmobileUrbano = 0x1,
        [Description("Terreno agricolo")]
        TerrenoAgricolo = 0x2,
        [Description("Fabbricato rurale")]
        FabbricatoRurale = 0x3,
    }
    /// <summary>
    /// Has no _blank_ member: NonRichiesti takes the implicit value 0. DefaultValueAttribute is
    /// only metadata, so the runtime default of a field of this type is still 0, which is
    /// NonRichiesti.
    /// </summary>
    [DefaultValue(null)]
    public enum CadstreAbsenceType
    {
        [Description("Non richiesti")]
        NonRichiesti,
        [Description("Immobile non accatastato")]
        ImmobileNonAccatastato,
        [Description("Immobile non accatastabile")]
        ImmobileNonAccatastabile,
        [Description("Richiesti e non consegnati")]
        RichiestiNonConsegnati,
        [Description("Forniture temporanee")]
        FornitureTemporanee,
        [Description("Condominio")]
        ContrattoCondomini,
        [Description("Escluso pubblica amministrazione")]
        EsclusoPubblicaAmministrazione,
    }
    /// <summary>
    /// Implicit values 0 to 5; _blank_ is 0 and its label is an empty string.
    /// </summary>
    public enum ChannelsSales
    {
        [Description("")]
        _blank_,
        [Description("RETE DIRETTA")]
        rete_diretta,
        [Description("RETE INDIRETTA")]
        rete_indiretta,
        [Description("CALL CENTER")]
        call_center,
        [Description("SELFWEB")]
        selfweb,
        [Description("NEGOZIO PARTNER")]
        negozio_partner,
    }
    /// <summary>
    /// Explicit values 0 to 19 with no gaps; CIBI_ACQUA is 0 and therefore the default. Labels
    /// contain dots, plus signs and spaces that member names cannot hold.
    /// </summary>
    public enum CommercialCategory
    {
        [Description("COTT.CIBI + H2O")]
        CIBI_ACQUA = 0,
        [Description("RISCALD.E/O CIBI+H2O")]
        RISCALDAMENTO_CIBI_ACQUA = 1,
        [Description("FORZE ARMATE")]
        FORZE_ARMATE = 2,
        [Description("CENTRALIZZATO")]
        CENTRALIZZATO = 3,
        [Description("ALTRI USI DIVERSI")]
        ALTRI_USI_DIVERSI = 4,
        [Description("ENTI RELIGIOSI")]
        ENTI_RELIGIOSI = 5,
        [Description("ESERCIZI COMMERCIALI")]
        ESERCIZI_COMMERCIALI = 6,
        [Description("ARTIGIANI")]
        ARTIGIANI = 7,
        [Description("USI ALBERGHIERI")]
        USI_ALBERGHIERI = 8,
        [Description("IMPIANTI SPORTIVI")]
        IMPIANTI_SPORTIVI = 9,
        [Description("PANIFICI")]
        PANIFICI = 10,
        [Description("ENTI PUBBLICI")]
        ENTI_PUBBLICI = 11,
        [Description("UTENZE COMUNALI")]
        UTENZE_COMUNALI = 12,
        [Description("ENTI ASSISTENZIALI")]
        ENTI_ASSISTENZIALI = 13,
        [Description("USO OSPEDALIERO")]
        USO_OSPEDALIERO = 14,
        [Description("FORZE NATO")]
        FORZE_NATO = 15,
        [Description("AGRICOLI")]
        AGRICOLI = 16,
        [Description("INDUSTRIALI")]
        INDUSTRIALI = 17,
        [Description("CABINA - UFFICI")]
        CABINA_UFFICI = 18,
        [Description("UTENZE LORLEVEX")]
        UTENZE_LORLEVEX = 19,
    }
    /// <summary>
    /// Implicit values 0 to 7 with no blank member, so contratto (0) is the default; Delega alone
    /// starts with a capital letter.
    /// </summary>
    public enum ContractDocumentType
    {
        [Description("CONTRATTO")]
        contratto,
        [Description("CODICE FISCALE")]
        codice_fiscale,
        [Description("DOCUMENTO DI IDENTITA'")]
        documento_identita,
        [Description("BOLLETTA")]
        bolletta,
        [Description("DOCUMENTO DI IDENTITA' CLIENTE USCENTE")]
        documento_identita_uscente,
        [Description("DISALIMENTABILITA'")]
        disalimentabilita,
        [Description("SOLLEVAMENTO PERSONE")]
        sollevamento_persone,
        [Description("DELEGA")]
        Delega,
    }
    /// <summary>
    /// _blank_ is 0 but labelled "TUTTI", not left empty. Values are not declared in numeric order:
    /// 0x64 (100) and 0x3e7 (999) come before 0x13 (19) and 0x14 (20), and 0x11 and 0x12 are
    /// unused, so Enum.GetValues ends with Errata 16, IN_ATTESA_FIRMA 19, KO_OTP 20, CANCELLATA
    /// 100, EVASA 999.
    /// </summary>
    public enum ContractStateType
    {
        [Description("TUTTI")]
        _blank_,
        [Description("NUOVO")]
        NUOVO = 0x1,
        [Description("ANNULLATO DA AGENTE")]
        ANNULLATO_DA_AGENTE = 0x2,
        [Description("ANNULLATO DA SALES")]
        ANNULLATO_DA_SALES = 0x3,
        [Description("INSERITO")]
        INSERITO = 0x4,
        [Description("IN ATTESA VALIDAZIONE")]
        IN_ATTESA_VALIDAZIONE = 0x5,
        [Description("INVIATA A BO")]
        INVIATA_BO = 0x6,
        [Description("ANNULLATO BO")]
        ANNULLATO_BO = 0x7,
        [Description("IN COMPILAZIONE")]
        IN_COMPILAZIONE = 0x8,
        [Description("IN ATTESA ATTIVAZIONE PROFILO")]
        IN_ATTESA_ATTIVAZIONE_PROFILO = 0x9,
        [Description("NON DISPONIBILE (NAV)")]
        Blank_Nav = 0xa,
        [Description("ATTIVO (NAV)")]
        Attivo = 0xb,
        [Description("CESSATO (NAV)")]
        Cessato = 0xc,
        [Description("IN CESSAZIONE (NAV)")]
        InCessazione = 0xd,
        [Description("SOSPESO (NAV)")]
        Sospeso = 0xe,
        [Description("NON FATTURABILE (NAV)")]
        NonFatturabile = 0xf,
        [Description("ERRATA (NAV)")]
        Errata = 0x10,
        [Description("CANCELLATA")]
        CANCELLATA = 0x64,
        [Description("EVASA")]
        EVASA = 0x3e7,
        [Description("IN ATTESA DI FIRMA")]
        IN_ATTESA_FIRMA = 0x13,
        [Description("KO OTP")]
        KO_OTP = 0x14,
    }
    /// <summary>
    /// Implicit _blank_ 0, then explicit 1 to 3.
    /// </summary>
    public enum ContractType
    {
        [Description("")]
        _blank_,
        [Description("Energia Elettrica")]
        EE = 0x1,
        [Description("Gas Naturale")]
        GAS = 0x2,
        [Description("Acqua")]
        H2O = 0x3,
    }
    /// <summary>
    /// _blank_ is -1, so default(ContractTypeEE) is 0, which is AltriUsi, not _blank_. Values are
    /// declared as 2, 1, 0, 3; Enum.GetValues sorts by unsigned value and lists AltriUsi,
    /// DomesticoNonResidente, DomesticoResidente, IlluminazionePubblica and then _blank_ last,
    /// since -1 is the largest unsigned value.
    /// </summary>
    public enum ContractTypeEE
    {
        [Description("")]
        _blank_ = -1,
        [Description("Domestico Residente")]
        DomesticoResidente = 2,
        [Description("Domestico Non Residente")]
        DomesticoNonResidente = 1,
        [Description("Altri Usi")]
        AltriUsi = 0,
        [Description("Illuminazione Pubblica")]
        IlluminazionePubblica = 3,
    }
    /// <summary>
    /// Same layout as ContractTypeEE: _blank_ is -1, so an unset field equals USI_DIVERSI (0).
    /// CLIENTE_DOMESTICO is labelled "CIVILI", not with its own name.
    /// </summary>
    public enum ContractTypeGAS
    {
        [Description("")]
        _blank_ = -1,
        [Description("CIVILI")]
        CLIENTE_DOMESTICO = 2,
        [Description("CONDOMINIO DOMESTICO")]
        CONDOMINIO_USO_DOMESTICO = 1,
        [Description("ALTRI USI")]
        USI_DIVERSI = 0,
        [Description("PUBBLICO")]
        SERVIZIO_PUBBLICO = 3,
    }
    /// <summary>
    /// DimentabilityType and DisalimentabilityType have the same members, values and labels, so an
    /// int cast between them keeps the member name.
    /// </summary>
    public enum DimentabilityType
    {
        [Description("")]
        _blank_,
        [Description("Disalimentabile")]
        Disalimentabile = 0x1,
        [Description("Attrezzature Mediche")]
        AttrezzatureMediche = 0x2,
        [Description("Utilità Pubblica")]
        UtilitaPubblica = 0x3,
    }
    public enum DisalimentabilityType
    {
        [Description("")]
        _blank_,
        [Description("Disalimentabile")]
        Disalimentabile = 0x1,
        [Description("Attrezzature Mediche")]
        AttrezzatureMediche = 0x2,
        [Description("Utilità Pubblica")]
        UtilitaPubblica = 0x3,
    }
    /// <summary>
    /// No explicit values: ConsumptionAlert is 0 and the default, HouseApplianceTip is 1.
    /// </summary>
    public enum EnergyEfficiencyAlertTypeEnum
    {
        ConsumptionAlert,
        HouseApplianceTip,
    }
    /// <summary>
    /// Custom is 0 and therefore the default, ahead of Day 1 through Year 4.
    /// </summary>
    public enum EnergyEfficiencyConsumptionPeriodTypeEnum
    {
        Custom,
        Day,
        Week,
        Month,
        Year,
    }
    /// <summary>
    /// Values 1 to 3; 0 names no member.
    /// </summary>
    public enum EnergyEfficiencyEventSourceEnum
    {
        ReservedArea = 1,
        App = 2,
        Agent = 3,
    }
    public enum EnergyEfficiencyEventTypeEnum
    {
        ContractOnboarding = 1,
        ContractUnsubscription = 2,
    }
    public enum EnergyEfficiencyFieldTypeEnum
    {
        Selection,
        PositiveInteger,
        MultipleObjectSelection,
    }
    /// <summary>
    /// OnboardingToBeCompleted takes 2 from the member before it, while ActiveButWaiting is 4 and
    /// Active is 3, declared out of order. Enum.GetValues yields NotRegistered,
    /// OnboardingToBeCompleted, Active, ActiveButWaiting. A member added after Active without a
    /// value would get 4, the same value as ActiveButWaiting.
    /// </summary>
    public enum EnergyEfficiencyRegistrationStatusEnum
    {
        NotRegistered = 1,
        OnboardingToBeCompleted,
        ActiveButWaiting = 4,
        Active = 3
    }
    public enum EnergyEfficiencyServicePrivacyTypeEnum
    {
        EnergyEfficiencyMainPrivacy = 1,
        EnergyEfficiencyProfilingPrivacy = 2,
    }
    /// <summary>
    /// Unavailable is -1, Partial 0 and Complete 1, so an unset field reads as Partial;
    /// Enum.GetValues orders by unsigned value and puts Unavailable last.
    /// </summary>
    public enum EnergyFootprintResponseTypeEnum
    {
        Unavailable = -1,
        Partial,
        Complete,
    }
    /// <summary>
    /// Each member carries the same text in DescriptionAttribute and in DisplayAttribute's Name, so
    /// code reading either attribute shows the same label; editing one without the other makes them
    /// differ. Values run 0 to 5, with _blank_ at 0.
    /// </summary>
    public enum FeaSubscriptionState
    {
        [Description("")]
        [Display(Name = "")]
        _blank_ = 0,
        [Description("ACCETTATA")]
        [Display(Name = "ACCETTATA")]
        Accepted = 1,
        [Description("REVOCATA")]
        [Display(Name = "REVOCATA")]
        Revoked = 2,
        [Description("ANNULLATA")]
        [Display(Name = "ANNULLATA")]
        Cancelled = 3,
        [Description("DA CONFERMARE")]
        [Display(Name = "DA CONFERMARE")]
        ToBeConfirmed = 4,
        [Description("DA FIRMARE")]
        [Display(Name = "DA FIRMARE")]
        ToBeSigned = 5
    }
    public enum FeaSubscriptionType
    {
        [Description("FEA")]
        FEA = 1,
        [Description("OTP")]
        OTP = 2,
    }
    /// <summary>
    /// Implicit _blank_ 0, then 1 to 7; T1 and T2 follow C5 as 6 and 7.
    /// </summary>
    public enum GasConsumptionCategory
    {
        [Description("")]
        _blank_,
        [Description("C1")]
        C1 = 0x1,
        [Description("C2")]
        C2 = 0x2,
        [Description("C3")]
        C3 = 0x3,
        [Description("C4")]
        C4 = 0x4,
        [Description("C5")]
        C5 = 0x5,
        [Description("T1")]
        T1 = 0x6,
        [Description("T2")]
        T2 = 0x7,
    }
    /// <summary>
    /// Member names put the digit last, as in GIORNI7, because an identifier cannot start with one;
    /// the labels put the number first.
    /// </summary>
    public enum GasConsumptionClass
    {
        [Description("")]
        _blank_,
        [Description("7 GIORNI")]
        GIORNI7 = 0x1,
        [Description("6 GIORNI (ESC. DOM E FEST.NAZ)")]
        GIORNI6 = 0x2,
        [Description("5 GIORNI (ESC. SAB, DOM, FEST)")]
        GIORNI5 = 0x3,
    }
    /// <summary>
    /// HeirType and TypesHeir share names and values 0 to 2; only HeirType has labels.
    /// </summary>
    public enum HeirType
    {
        [Description("")]
        _blank_,
        [Description("UNICO EREDE")]
        unico_erede = 0x1,
        [Description("EREDE RAPPRESENTANTE")]
        erede_rappresentante = 0x2,
    }
    /// <summary>
    /// Values run from -2 to 7; UnassignedTarget is 0 and so the default. Enum.GetValues sorts by
    /// unsigned value, so the two negative members come after VacationMode (7), with -2 ahead of
    /// -1.
    /// </summary>
    public enum HouseConsumptionTargetStatusEnum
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
    /// Raising is -1, NoChange 0 by implicit increment and Diminishing 1; NoChange is the default.
    /// </summary>
    public enum HouseConsumptionTargetTypeEnum
    {
        Raising = -1,
        NoChange,
        Diminishing,
    }
    /// <summary>
    /// NoEvaluation is -1, so an unset field reads as NegativeEvaluation (0).
    /// </summary>
    public enum HouseholdApplianceEfficiencyStatusEnum
    {
        NoEvaluation = -1,
        NegativeEvaluation,
        PositiveEvaluation,
    }
    /// <summary>
    /// Implicit values 0 to 2; SingleSelection is the default.
    /// </summary>
    public enum HouseholdApplianceProfilingQuestionTypeEnum
    {
        SingleSelection,
        Text,
        MultipleSelection,
    }
    /// <summary>
    /// NoEnergyClass is -1, so an unset field reads as MissionComplete (0).
    /// </summary>
    public enum HouseholdApplianceStatusEnum
    {
        NoEnergyClass = -1,
        MissionComplete,
        MissionToBeCompleted,
    }
    /// <summary>
    /// Implicit _blank_ 0, then explicit 1 to 6.
    /// </summary>
    public enum IDDocumentType
    {
        [Description("")]
        _blank_,
        [Description("Carta Identita'")]
        CartaIdentita = 0x1,
        [Description("Passaporto")]
        Passaporto = 0x2,
        [Description("Patente")]
        Patente = 0x3,
        [Description("Patente Nautica")]
        PatenteNautica = 0x4,
        [Description("Porto Armi")]
        PortoArmi = 0x5,
        [Description("Libretto Pensione")]
        LibrettoPensione = 0x6,
    }
    /// <summary>
    /// Login is 1 and later members count up by implicit increment, NewContract 2 through
    /// ContractsAmountChange 6; 0 names no member.
    /// </summary>
    public enum LoyaltyEventTypeEnum
    {
        Login = 1,
        NewContract,
        DownloadApp,
        BillPdfActivation,
        BankDomiciliationActivation,
        ContractsAmountChange,
    }
    public enum LoyaltyStatusEnum
    {
        Subscribed = 1,
        Unsubscribed,
    }
    /// <summary>
    /// ServiceType is 1 and the rest count up implicitly, ending at ContractOffice 10.
    /// </summary>
    public enum NotificationTagTypeEnum
    {
        ServiceType = 1,
        CustomerType,
        PaymentType,
        BillingType,
        ContractGasType,
        BillSendingType,
        AcquisitionType,
        ContractStatus,
        ContractPowerType,
        ContractOffice
    }
    /// <summary>
    /// Implicit _blank_ 0, then 1 to 4; PagamentoRicorsivo carries a longer label than its name.
    /// </summary>
    public enum PaymentType
    {
        [Description("")]
        _blank_,
        [Description("Contanti")]
        Contanti = 0x1,
        [Description("Bonifico")]
        Bonifico = 0x2,
        [Description("Domiciliazione")]
        Domiciliazione = 0x3,
        [Description("Pagamento Ricorrente con Carta di Credito")]
        PagamentoRicorsivo = 0x4,
    }
    /// <summary>
    /// Valid 1, Expiring 2, Expired 3; 0 names no member.
    /// </summary>
    public enum PrivacyFlagStatusEnum
    {
        Valid = 1,
        Expiring,
        Expired,
    }
    public enum RangeEmployeeType
    {
        [Description("")]
        _blank_,
        [Description("MINORE DI 10 DIPENDENTI")]
        minore_10_dipendenti = 0x1,
        [Description("DA 10 A 49 DIPENDENTI")]
        da_10_a_49_dipendenti = 0x2,
        [Description("MAGGIORE UGUALE A 50 DIPENDENTI")]
        maggiore_uguale_50_dipendenti = 0x3,
    }
    /// <summary>
    /// The euro sign in these labels is stored as a character in the source, so it survives only if
    /// the file is read with an encoding that holds it.
    /// </summary>
    public enum SalesType
    {
        [Description("")]
        _blank_,
        [Description("MINORE DI 2000000 €")]
        minore_2000000_euro = 0x1,
        [Description("DA 2000000 A 9999999 €")]
        da_2000000_a_9999999_euro = 0x2,
        [Description("MAGGIORE UGUALE A 10000000 €")]
        maggiore_uguale_10000000_euro = 0x3,
    }
    public enum SepaType
    {
        [Description("")]
        _blank_,
        [Description("B2B")]
        B2B = 0x1,
        [Description("Core")]
        Core = 0x2,
    }
    /// <summary>
    /// Explicit values 0 to 0x21 (33) with no gaps, in declaration order, and no labels; _blank_ is
    /// 0.
    /// </summary>
    public enum ServiceType
    {
        _blank_ = 0x0,
        N01 = 0x1,
        N02 = 0x2,
        A01 = 0x3,
        S01 = 0x4,
        A03 = 0x5,
        S02 = 0x6,
        D01 = 0x7,
        R01 = 0x8,
        SW1 = 0x9,
        SW2 = 0xa,
        SWVOL = 0xb,
        VL01 = 0xc,
        VL02 = 0xd,
        VLE = 0xe,
        MC1 = 0xf,
        A40 = 0x10,
        PN1 = 0x11,
        PM1 = 0x12,
        PR1 = 0x13,
        E01 = 0x14,
        SM1 = 0x15,
        SM2 = 0x16,
        AE1 = 0x17,
        VAG2 = 0x18,
        ACG1 = 0x19,
        SP1 = 0x1a,
        V01 = 0x1b,
        V02 = 0x1c,
        SWG1 = 0x1d,
        VLT4 = 0x1e,
        R40 = 0x1f,
        CA2 = 0x20,
        CAE3 = 0x21,
    }
    public enum Sex
    {
        [Description("")]
        _blank_,
        [Description("Maschio")]
        Maschio = 0x1,
        [Description("Femmina")]
        Femmina = 0x2,
    }
    public enum SubjectType
    {
        [Description("")]
        _blank_,
        [Description("Persona Fisica")]
        PersonaFisica = 0x1,
        [Description("Soggetto Giuridico")]
        SoggettoGiuridico = 0x2,
        [Description("Soggetto Giuridico Non Commerciale")]
        SoggettoGiuridicoNonCommerciale = 0x3,
    }
    /// <summary>
    /// Implicit _blank_ 0, then 1 to 5, ending at Generica.
    /// </summary>
    public enum SwitchOutType
    {
        [Description("")]
        _blank_,
        [Description("Voltura Mortis Causa")]
        VolturaMortisCausa = 0x1,
        [Description("Incorporazione Societaria")]
        IncorporazioneSocietaria = 0x2,
        [Description("Divorzio")]
        Divorzio = 0x3,
        [Description("Scorporazione")]
        Scorporazione = 0x4,
        [Description("Generica")]
        Generica = 0x5,
    }
    /// <summary>
    /// Labels carry the voltage text with parentheses, which member names spell without
    /// punctuation.
    /// </summary>
    public enum TensionType
    {
        [Description("")]
        _blank_,
        [Description("BT monofase (220V)")]
        BTMonofase220V = 0x1,
        [Description("BT monofase (230V)")]
        BTMonofase230V = 0x2,
        [Description("BT trifase (380V)")]
        BTTrifase380V = 0x3,
        [Description("BT trifase (400V)")]
        BTTrifase400V = 0x4,
        [Description("MT media tensione")]
        MediaTensione = 0x5,
    }
    /// <summary>
    /// Same names and values as HeirType, without labels.
    /// </summary>
    public enum TypesHeir
    {
        _blank_ = 0x0,
        unico_erede = 0x1,
        erede_rappresentante = 0x2,
    }
}
