using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using static galneRix.Com.Models.Enums.MyGate.MyGateEnums;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Holds a contract's current terms next to the values to be changed. The current terms are the
    /// Actual* group, which carries no validation attributes; the values to be changed do carry
    /// them. Error messages are Italian strings shown as they stand. Every Select2DTO dropdown
    /// starts as a new instance, so none of them is null on a freshly built object.
    /// </summary>
    public class ContractualChangesTermsDataDTO
    {    
        #region Data corrente
            //Attuale:
        public ContractTypePowerEnum ActualContractTypePower { get; set; }
        /// <summary>
        /// Like ActualContractTypePower and the other enums in this group, this cannot be null.
        /// When never assigned it holds 0, whether or not the enum names a member with that value,
        /// so an unfilled object looks the same as a real zero value.
        /// </summary>
        public ContractTypeGasEnum ActualContractTypeGas { get; set; }
        public EnergyUsageEnum ActualEnergyUsage { get; set; }
        /// <summary>
        /// Declared as a non-nullable string but with no initializer, so it is null on a new
        /// instance until filled. The same holds for NextCommercialOfferCode, ActualEngagedPower
        /// and ActualAvailablePower.
        /// </summary>
        public string ActualCommercialOfferCode { get; set; }
        public string? ActualCommercialOfferDescription { get; set; }
        public DateTime? ActualOfferStartingDate { get; set; }
        public DateTime? ActualOfferEndingDate { get; set; }
        public string NextCommercialOfferCode { get; set; }
        public string? NextCommercialOfferLongDescription { get; set; }
        public string? ActualOfferInfos { get; set; }
        /// <summary>
        /// This is a decimal, while the editable EstimatedAnnualConsumption is a nullable int that
        /// must be 0 or more. Casting the current value into the edit field drops the fraction, for
        /// example 1250.7 becomes 1250, so the two no longer compare equal afterwards.
        /// </summary>
        public decimal ActualEstimatedAnnualConsumption { get; set; }
        public BillingPlanPower ActualBillingPlanPower { get; set; }
        /// <summary>
        /// Power and gas billing each have their own current field, but both map to the single
        /// BillingPlanSelect, which is required for every service type.
        /// </summary>
        public BillTypeGasEnum ActualBillingPlanGas { get; set; }
        public string? ActualCommercialCategoryDescritpion { get; set; }
        /// <summary>
        /// The new category comes from CommercialCategorySelect, which is required only for GAS.
        /// </summary>
        public string? ActualCommercialCategoryCode { get; set; }
        /// <summary>
        /// The current voltage is an enum, while the new one is picked through
        /// ConnectionVoltageSelect, which is required only when ServiceType is EE. For GAS
        /// contracts this keeps its default unless it is filled.
        /// </summary>
        public TensionLevelEnum ActualConnectionVoltage { get; set; }
        /// <summary>
        /// The current engaged power is kept as text, while the new value comes through
        /// EngagedPowerSelect, which is required for EE. Comparing old and new means matching this
        /// string against the select's content.
        /// </summary>
        public string ActualEngagedPower { get; set; }
        public string ActualAvailablePower { get; set; }
        /// <summary>
        /// Sales person code and name are both nullable and have no editable counterpart in this
        /// class.
        /// </summary>
        public string? ActualSalesPersonCode { get; set; }
        public string? ActualSalesPersonName { get; set; }
        /// <summary>
        /// The current market type is kept as a plain code and name. The matching MarketTypeSelect
        /// carries no validation attribute.
        /// </summary>
        public string? ActualMarketTypeCode { get; set; }
        public string? ActualMarketTypeName { get; set; }
        #endregion
        /// <summary>
        /// Many validation attributes below name this property and compare it with
        /// ServiceTypeEnum.GAS or ServiceTypeEnum.EE. IsResident, IsVulnerable and the consumption
        /// selects are tied to GAS. RequestedKw, IsOtherPodInMT and the voltage and power selects
        /// are tied to EE. Set it before validating, because the same object demands a different
        /// set of fields for each service type. As a non-nullable enum it holds 0 when never
        /// assigned.
        /// </summary>
        public ServiceTypeEnum ServiceType { get; set; }
        /// <summary>
        /// Contract_Code(ERP) = Codice contratto
        /// </summary>
        public string ContractCode { get; set; }
        /// <summary>
        /// Account_Code(ERP) = codice cliente
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// Account_Holder(ERP) = Intestazione contratto
        /// </summary>
        public string AccountHolder { get; set; } 
        /// <summary>
        /// Account_Status(ERP) = Stato cliente
        /// </summary>
        public ContractTypeStatusEnum AccountStatus { get; set; } 
        /// <summary>
        /// Account_Status(ERP) = Stato cliente
        /// </summary>
        public string? AccountStatusString { get; set; } 
        /// <summary>
        /// EmailAuthorization(ERP) = Autorizzazione Email
        /// </summary>
        public bool? EmailServicesAuthorization { get; set; }  
        /// <summary>
        /// MailForward_F_(ERP) = Inoltro Email Fatture
        /// </summary>
        public bool? EmailForwardInvoiceAuthorization { get; set; } 
        /// <summary>
        /// SMSAuthorization(ERP) = Autorizzazione SMS
        /// </summary>
        public bool? SmsServicesAuthorization { get; set; }      
        /// <summary>
        /// Field_POD(ERP) = Numero POD
        /// </summary>
        public string PointOfDeliveryNumber { get; set; }
        /// <summary>
        /// Consumption_Category(ERP) = Categoria ATECO
        /// </summary>
        public string? UsageCategoryCode { get; set; }
        /// <summary>
        /// Consumption_Category(ERP) = Categoria ATECO
        /// </summary>
        public string? UsageCategoryDescription { get; set; }
        /// <summary>
        /// EU_Consumption_Class(ERP) = calsse di consumo
        /// </summary>
        public ConsumptionClassGasEnum ConsumptionClass { get; set; } 
        /// <summary>
        /// Send_IBAN(ERP) = Iban
        /// </summary>
        public string? Iban { get; set; } 
        /// <summary>
        /// Send_Payment_Method(ERP) = Modalità di pagamento
        /// </summary>
        public PaymentMethodEnum PaymentMethod { get; set; } 
        /// <summary>
        /// Business_DirectName(ERP)
        /// </summary>
        public string? BusinessAffiliation { get; set; }
        /// <summary>
        /// EmployeeSerialNum(ERP) = Numero matricola dipendente
        /// <para>Da mostrare solo a Sviluppo</para>
        /// <para>Dovrebbe essere valorizzata solo quando il cliente è dipendente di Sydalin (azienda del gruppo LanbeLix)</para>
        /// </summary>
        public string? EmployeeSerialNumber { get; set; } 
        /// <summary>
        /// AdvOrigin_Cod(ERP) = Id cliente in velvenia
        /// </summary>
        public string? AdvertisingOriginCode { get; set; } 
        /// <summary>
        /// Send_Bill_Emisson(ERP) = Modalità Emissioni Fatture
        /// </summary>
        public BillIssueEnum ActualBillIssue { get; set; }
        /// <summary>
        /// VatType(ERP) = codice iva
        /// </summary>
        public string VatTypeCode { get; set; } 
        /// <summary>
        /// StatusReason(ERP) = causale
        /// </summary>
        public string StatusReasonCode { get; set; }
        /// <summary>
        /// ShippingMsg(ERP) = LOTTO IMBARCO/LOTTO DI FATTURAZIONE
        /// </summary>
        public string ShippingName { get; set; }
        /// <summary>
        /// When this is false, FixedAmount still holds a number (0 by default), so read the amount
        /// only together with this flag.
        /// </summary>
        public bool IsFixedAmountOffer { get; set; }
        /// <summary>
        /// Has no range rule in this class. 0 is both the default and a possible real amount, and
        /// nothing here makes it agree with IsFixedAmountOffer.
        /// </summary>
        public decimal FixedAmount { get; set; }
        #region dati da variare
        /// <summary>
        /// Costumer_GDO(ERP) = Data offerta commerciale
        /// <para>Si chiama Costumer_GDO ma dal dettaglio dell'API si tratta della data dell'offerta commerciale - Comunque da mostrare in carta di identità</para>
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public DateTime CommercialOfferDate { get; set; } 
        /// <summary>
        /// Field_Producibility(ERP) = Consumo annuo stimato
        /// <para>Si chiama Field_Producibility ma dal dettaglio dell'API si tratta del consumo stimato - Comunque da mostrare in carta di identità</para>
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")][NullableIntegerGreaterThanOrEqualZero(ErrorMessage = "Il valore deve essere maggiore o uguale a 0")]
        public int? EstimatedAnnualConsumption { get; set; } 
        /// <summary>
        /// Customer_FirmDate(ERP) = Data firma
        /// <para>Per dettaglio specifiche: La data di firma del contratto può non essere corrispondente alla data di modifica del contratto se il "cambio d'offerta" viene gestito manualmente su ERP: in questo caso:
        /// Data Firma assume valore uguale alla data di inizio "attivazione fornitura" impostata dall'operatore. Questo campo è poi disponibile all'operatore per qualsivoglia modifica: dovrà essere lo stesso a verificare l'esattezza dei dati al salvataggio del contratto.
        /// In caso di modifica del contratto tramite Piattaforma e successivo invio su Navision: Data Firma assume valore uguale alla data di firma del contratto (per essere in linea con quanto atteso nel file di alimentazione dei data mart).
        /// La data di firma del contratto è usata per le condizioni economiche di alcuni prodotti quali ad esempio il Solare Agevolato dove richiede la fatturazione (immissione della prima bolletta) entro i 90gg dalla data di firma del contratto.</para>
        /// <para>Da mostrare in carta di identità</para>
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public DateTime? ContractSignatureDate { get; set; } 
        /// <summary>
        /// Customer_FCity(ERP) = Comune Firma
        /// </summary>
        public string ContractSignatureCity { get; set; } 
        /// <summary>
        /// SubscFlag(ERP) = Consensi Privacy - Uso personale e invio commerciale
        /// <para>VRA_DirectMaketing(ERP) = direct marketing</para>
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")][TwoBooleanValidatorAttribute.PrivacyPersonalDataValidation(ErrorMessage = "Il campo deve essere valorizzato con ACCONSENTO")]
        public bool? PersonalDataAuthorization { get; set; } 

        /// <summary>
        /// Priv_CommunicateObj(ERP) = Consensi Privacy - Comunicazioni a soggetti terzi
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public bool? CommercialDataAuthorization { get; set; }
        /// <summary>
        /// Priv_DirectMarketing_Obj(ERP) = Consensi Privacy - Direct marketing da soggetti terzi
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public bool? ThirdPartyDataAuthorization { get; set; }
        /// <summary>
        /// Priv_Profiling(ERP) = Consensi Privacy - Profilazione
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public bool? ProfilationDataAuthorization { get; set; }
        /// <summary>
        /// EU_Resident(ERP) consumo non di svago / residente
        /// </summary>
        [RequiredIf(nameof(ServiceType), ServiceTypeEnum.GAS, ErrorMessage = "Campo obbligatorio")]
        public bool? IsResident { get; set; }
        /// <summary>
        /// IsCustomerExcluded(ERP) = Cliente vulnerabile
        /// </summary>
        [RequiredIf(nameof(ServiceType), ServiceTypeEnum.GAS, ErrorMessage = "Campo obbligatorio")]
        public bool IsVulnerable { get; set; }
        /// <summary>
        /// IsCustomerExcluded_wizPrice_(ERP) = Tipologia di vulnerabilità    
        /// </summary>
        public bool IsOfferVulnerable { get; set; }
        /// <summary>
        /// Necessarie - EE: Se Voltage_Type_Cod = 1 compilare, se no consentire valore 0
        /// <para>Se Voltage_Type_Cod = 1 allora typed field_Power sarà 55 altrimenti lasciare ad una apposita function la gestione in base al motivo "NEC" o codice_potenza</para>
        /// </summary>
        [RequiredIf(nameof(ServiceType), ServiceTypeEnum.EE, ErrorMessage = "Campo obbligatorio")]
        public int? RequestedKw { get; set; }
        /// <summary>
        /// Distributor_Note(ERP) = Segnalazioni richieste ad E-distribuzione
        /// </summary>
        public string DistributorNote { get; set; }
        /// <summary>
        /// Field_LiftingPeople(ERP) - trasporto a fune con persone
        /// </summary>
        public bool? IsLiftingPeople { get; set; }
        /// <summary>
        /// CustomerPA_Action(ERP) = Pubblica amministrazione
        /// </summary>
        public bool CustomerIsPublicAdministration { get; set; }
        /// <summary>
        /// TYpe_Pf_Pg(ERP) = Persona fisica persona giuridica
        /// </summary>
        public SubjectTypeEnum SubjectType { get; set; }
        /// <summary>
        /// Field_PODMTMaster: Nr POD MT Master (Di tipo BOOLEANO) Nascondere se Attività = Residenziale / Pubblica amministrazione bandi
        /// </summary>
        [RequiredIfAllPropertiesAreTrue(
            new string[] { nameof(SubjectType), nameof(CustomerIsPublicAdministration), nameof(ServiceType) }, 
            new object[] { SubjectTypeEnum.LegalEntity, false, ServiceTypeEnum.EE },
            ErrorMessage = "Campo obbligatorio")]
        public bool? IsOtherPodInMT { get; set; }
        #endregion

        #region select liste a cascata
        /// <summary>
        /// Codice ateco(ERP) = lista a cascata derivata dalla Codice Attività (Ro-di)
        /// </summary>
        public Select2DTO AtecoSelect { get; set; } = new();

        /// <summary>
        /// Contract_Type(ERP) = Tipo Offerta
        /// </summary>
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ContractTypeSelect { get; set; } = new();

        /// <summary>
        /// Offer_Code(ERP) = Offerta commerciale
        /// </summary>
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO CommercialOfferSelect { get; set; } = new();
        /// <summary>
        /// Piano di fatturazione(ERP) = Tipo Cliente
        /// </summary>
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO BillingPlanSelect { get; set; } = new();

        /// <summary>
        /// SubscriptBy_Cod(ERP) = Soggetto registrante
        /// </summary>
        public Select2DTO SubscriptBySelect { get; set; } = new();
        /// <summary>
        /// AgentCode(ERP) = Tipo rapporto rete
        /// </summary>
        public Select2DTO ManagedBySelect { get; set; } = new();
        /// <summary>
        /// AdvOrigin_Code(ERP) = Origine pubblicitaria
        /// </summary>
        public Select2DTO AdvertisingOriginSelect { get; set; } = new();
        /// <summary>
        /// CustomerVuln_Type(ERP) = Tipologia di vulnerabilità del cliente
        /// </summary>
        [SelectValidIf(nameof(IsOfferVulnerable), true, ErrorMessage = "Campo obbligatorio")]
        public Select2DTO VulnerableTypeSelect { get; set; } = new();
        /// <summary>
        /// Type Market(ERP) = tipo di mercato
        /// </summary>
        public Select2DTO MarketTypeSelect { get; set; } = new();
        /// <summary>
        /// EU_Consumption_Category(ERP) = Tipologia di Consumo
        /// </summary>
        [SelectValidIf(nameof(ServiceType), ServiceTypeEnum.GAS, ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ConsumptionCategorySelect { get; set; } = new();
        /// <summary>
        /// EU_Consumption_Class(ERP) = tipologia consumo
        /// </summary>
        [SelectValidIf(nameof(ServiceType), ServiceTypeEnum.GAS, ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ConsumptionClassSelect { get; set; } = new();
        /// <summary>
        /// EU_CommercialIndustrial_Type(ERP) = Tipologia cliente
        /// </summary>
        [SelectValidIf(nameof(ServiceType), ServiceTypeEnum.GAS, ErrorMessage = "Campo obbligatorio")]
        public Select2DTO CommercialCategorySelect { get; set; } = new();
        /// <summary>
        /// Voltage_Type(ERP) = tensione alimentazione
        /// <para>Dalla specifica: La scelta di Voltage_Type_Cod = 1 forza a 55 il campo Data Firma</para>
        /// </summary>
        [SelectValidIf(nameof(ServiceType), ServiceTypeEnum.EE, ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ConnectionVoltageSelect { get; set; } = new();
        /// <summary>
        /// Power_Type(ERP) = Potenza impegnata
        /// </summary>
        [SelectValidIf(nameof(ServiceType), ServiceTypeEnum.EE, ErrorMessage = "Campo obbligatorio")]
        public Select2DTO EngagedPowerSelect { get; set; } = new();
        /// <summary>
        /// PowerDisp_Type(ERP) = Potenza disponibile
        /// </summary>
        [SelectValidIf(nameof(ServiceType), ServiceTypeEnum.EE, ErrorMessage = "Campo obbligatorio")]
        public Select2DTO AvailablePowerSelect { get; set; } = new();
        /// <summary>
        /// SettoreMerc_Type(ERP) = settore merceologico
        /// <para>sarà sempre nascosta</para>
        /// </summary>
        public Select2DTO CommoditySectorSelect { get; set; } = new();
        /// <summary>
        /// Consumption_Use_Cod(ERP) = Tipologia consumo dell’utenza del luogo di fornitura
        /// </summary>
        public Select2DTO EnergyUsageSelect { get; set; } = new();
        /// <summary>
        /// DisconabilityType(ERP) = chiusura amministrativa
        /// </summary>
        public Select2DTO DisconnectabiltyTypeSelect { get; set; } = new();
        /// <summary>
        /// Size_Type(ERP) = numero dipendenti
        /// </summary>
        [SelectValidIfAllPropertiesAreTrue(
            new string[] { nameof(SubjectType), nameof(CustomerIsPublicAdministration) },
            new object[] { SubjectTypeEnum.LegalEntity, false },
            ErrorMessage = "Campo obbligatorio")]
        public Select2DTO EmployeesNumberSelect { get; set; } = new();
        /// <summary>
        /// Yearly_Turnover_Type(ERP) = fatturato annuo
        /// </summary>
        [SelectValidIfAllPropertiesAreTrue(
            new string[] { nameof(SubjectType), nameof(CustomerIsPublicAdministration) },
            new object[] { SubjectTypeEnum.LegalEntity, false },
            ErrorMessage = "Campo obbligatorio")]
        public Select2DTO AnnualBillingAmountSelect { get; set; } = new();
        #endregion
    }
}
