namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A40_0050 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrREMI))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrREMIInt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataSwitch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataAnnullamento))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrMatrOpt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciR01))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciPrel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataRiattivazioneSegnante))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataAttivazione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrMatOptPotTotale))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrMatr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataVerifica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataVerificaBP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciVerMin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciVer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciVolt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciSwitchVendUsc))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciSwitchPdr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciPrelAtt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataAttivazioneInstallazione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataSospensioneRimozione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataSospensione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataSostituzione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataDisattivazioneSegnante))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrMatrConv))]
    public partial class PdrBase {
        
        private string cod_pdrField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_pdr {
            get {
                return this.cod_pdrField;
            }
            set {
                this.cod_pdrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrREMIInt))]
    public partial class PdrREMI : PdrBase {
        
        private string cod_remiField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_remi {
            get {
                return this.cod_remiField;
            }
            set {
                this.cod_remiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdrREMIInt : PdrREMI {
        
        private CausaleIntMisuratore cau_int_misField;
        
        private CausaleIntCorrettore cau_int_corField;
        
        private bool cau_int_corFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CausaleIntMisuratore cau_int_mis {
            get {
                return this.cau_int_misField;
            }
            set {
                this.cau_int_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CausaleIntCorrettore cau_int_cor {
            get {
                return this.cau_int_corField;
            }
            set {
                this.cau_int_corField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cau_int_corSpecified {
            get {
                return this.cau_int_corFieldSpecified;
            }
            set {
                this.cau_int_corFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdrDataSwitch : PdrBase {
        
        private string data_switchField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_switch {
            get {
                return this.data_switchField;
            }
            set {
                this.data_switchField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdrDataAnnullamento : PdrBase {
        
        private string data_annulField;
        
        private string causale_annulField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_annul {
            get {
                return this.data_annulField;
            }
            set {
                this.data_annulField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string causale_annul {
            get {
                return this.causale_annulField;
            }
            set {
                this.causale_annulField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciR01))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciPrel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataRiattivazioneSegnante))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataAttivazione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrMatOptPotTotale))]
    public partial class PdrMatrOpt : PdrBase {
        
        private string matr_misField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matr_mis {
            get {
                return this.matr_misField;
            }
            set {
                this.matr_misField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatiTecniciR01 : PdrMatrOpt {
        
        private string data_attivazioneField;
        
        private string segn_misField;
        
        private string segn_convField;
        
        private LetturaEffSti tipo_letturaField;
        
        private bool tipo_letturaFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_attivazione {
            get {
                return this.data_attivazioneField;
            }
            set {
                this.data_attivazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_mis {
            get {
                return this.segn_misField;
            }
            set {
                this.segn_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_conv {
            get {
                return this.segn_convField;
            }
            set {
                this.segn_convField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LetturaEffSti tipo_lettura {
            get {
                return this.tipo_letturaField;
            }
            set {
                this.tipo_letturaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipo_letturaSpecified {
            get {
                return this.tipo_letturaFieldSpecified;
            }
            set {
                this.tipo_letturaFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatiTecniciPrel : PdrMatrOpt {
        
        private TipologiaPdR tipo_pdrField;
        
        private Prelievo profiloField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TipologiaPdR tipo_pdr {
            get {
                return this.tipo_pdrField;
            }
            set {
                this.tipo_pdrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Prelievo Profilo {
            get {
                return this.profiloField;
            }
            set {
                this.profiloField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataAttivazione))]
    public partial class PdrDataRiattivazioneSegnante : PdrMatrOpt {
        
        private string data_attivazioneField;
        
        private string segn_misField;
        
        private string segn_convField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_attivazione {
            get {
                return this.data_attivazioneField;
            }
            set {
                this.data_attivazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_mis {
            get {
                return this.segn_misField;
            }
            set {
                this.segn_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_conv {
            get {
                return this.segn_convField;
            }
            set {
                this.segn_convField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdrDataAttivazione : PdrDataRiattivazioneSegnante {
        
        private string anno_fabb_misField;
        
        private string matr_convField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string anno_fabb_mis {
            get {
                return this.anno_fabb_misField;
            }
            set {
                this.anno_fabb_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matr_conv {
            get {
                return this.matr_convField;
            }
            set {
                this.matr_convField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdrMatOptPotTotale : PdrMatrOpt {
        
        private double pot_tot_utilField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double pot_tot_util {
            get {
                return this.pot_tot_utilField;
            }
            set {
                this.pot_tot_utilField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataVerifica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataVerificaBP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciVerMin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciVer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciVolt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciSwitchVendUsc))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciSwitchPdr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciPrelAtt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataAttivazioneInstallazione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataSospensioneRimozione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataSospensione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataSostituzione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataDisattivazioneSegnante))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrMatrConv))]
    public partial class PdrMatr : PdrBase {
        
        private string matr_misField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matr_mis {
            get {
                return this.matr_misField;
            }
            set {
                this.matr_misField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdrDataVerifica : PdrMatr {
        
        private string classe_gruppo_misField;
        
        private string anno_fabb_misField;
        
        private string data_ultima_verField;
        
        private double costo_locoField;
        
        private double costo_labField;
        
        private string data_max_confField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classe_gruppo_mis {
            get {
                return this.classe_gruppo_misField;
            }
            set {
                this.classe_gruppo_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string anno_fabb_mis {
            get {
                return this.anno_fabb_misField;
            }
            set {
                this.anno_fabb_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_ultima_ver {
            get {
                return this.data_ultima_verField;
            }
            set {
                this.data_ultima_verField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double costo_loco {
            get {
                return this.costo_locoField;
            }
            set {
                this.costo_locoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double costo_lab {
            get {
                return this.costo_labField;
            }
            set {
                this.costo_labField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_max_conf {
            get {
                return this.data_max_confField;
            }
            set {
                this.data_max_confField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdrDataVerificaBP : PdrMatr {
        
        private string classe_gruppo_misField;
        
        private Conferma aliment_BPField;
        
        private string data_ultima_verField;
        
        private double costoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classe_gruppo_mis {
            get {
                return this.classe_gruppo_misField;
            }
            set {
                this.classe_gruppo_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Conferma aliment_BP {
            get {
                return this.aliment_BPField;
            }
            set {
                this.aliment_BPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_ultima_ver {
            get {
                return this.data_ultima_verField;
            }
            set {
                this.data_ultima_verField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double costo {
            get {
                return this.costoField;
            }
            set {
                this.costoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatiTecniciVerMin : PdrMatr {
        
        private string data_verificaField;
        
        private string segn_verificaField;
        
        private string segn_convField;
        
        private string rif_resocontoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_verifica {
            get {
                return this.data_verificaField;
            }
            set {
                this.data_verificaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_verifica {
            get {
                return this.segn_verificaField;
            }
            set {
                this.segn_verificaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_conv {
            get {
                return this.segn_convField;
            }
            set {
                this.segn_convField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rif_resoconto {
            get {
                return this.rif_resocontoField;
            }
            set {
                this.rif_resocontoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatiTecniciVer : PdrMatr {
        
        private string segn_misField;
        
        private OnOff sost_misField;
        
        private string data_sostituzioneField;
        
        private string matr_nuovo_misField;
        
        private string segn_nuovo_misField;
        
        private string classe_nuovo_misField;
        
        private string n_cifre_nuovo_misField;
        
        private string anno_fabb_nuovo_misField;
        
        private string cause_labField;
        
        private string data_verificaField;
        
        private string rif_resocontoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_mis {
            get {
                return this.segn_misField;
            }
            set {
                this.segn_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OnOff sost_mis {
            get {
                return this.sost_misField;
            }
            set {
                this.sost_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_sostituzione {
            get {
                return this.data_sostituzioneField;
            }
            set {
                this.data_sostituzioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matr_nuovo_mis {
            get {
                return this.matr_nuovo_misField;
            }
            set {
                this.matr_nuovo_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_nuovo_mis {
            get {
                return this.segn_nuovo_misField;
            }
            set {
                this.segn_nuovo_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classe_nuovo_mis {
            get {
                return this.classe_nuovo_misField;
            }
            set {
                this.classe_nuovo_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string n_cifre_nuovo_mis {
            get {
                return this.n_cifre_nuovo_misField;
            }
            set {
                this.n_cifre_nuovo_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string anno_fabb_nuovo_mis {
            get {
                return this.anno_fabb_nuovo_misField;
            }
            set {
                this.anno_fabb_nuovo_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cause_lab {
            get {
                return this.cause_labField;
            }
            set {
                this.cause_labField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_verifica {
            get {
                return this.data_verificaField;
            }
            set {
                this.data_verificaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rif_resoconto {
            get {
                return this.rif_resocontoField;
            }
            set {
                this.rif_resocontoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatiTecniciVolt : PdrMatr {
        
        private string data_att_contrField;
        
        private double vol_annuo_sostField;
        
        private string classe_gruppo_misField;
        
        private string n_cifre_misField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_att_contr {
            get {
                return this.data_att_contrField;
            }
            set {
                this.data_att_contrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double vol_annuo_sost {
            get {
                return this.vol_annuo_sostField;
            }
            set {
                this.vol_annuo_sostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classe_gruppo_mis {
            get {
                return this.classe_gruppo_misField;
            }
            set {
                this.classe_gruppo_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string n_cifre_mis {
            get {
                return this.n_cifre_misField;
            }
            set {
                this.n_cifre_misField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatiTecniciSwitchVendUsc : PdrMatr {
        
        private string data_deco_switchField;
        
        private double vol_annuo_sostField;
        
        private string classe_gruppo_misField;
        
        private string n_cifre_misField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_deco_switch {
            get {
                return this.data_deco_switchField;
            }
            set {
                this.data_deco_switchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double vol_annuo_sost {
            get {
                return this.vol_annuo_sostField;
            }
            set {
                this.vol_annuo_sostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classe_gruppo_mis {
            get {
                return this.classe_gruppo_misField;
            }
            set {
                this.classe_gruppo_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string n_cifre_mis {
            get {
                return this.n_cifre_misField;
            }
            set {
                this.n_cifre_misField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatiTecniciSwitchPdr : PdrMatr {
        
        private string classe_gruppo_misField;
        
        private TipologiaPdR tipo_pdrField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classe_gruppo_mis {
            get {
                return this.classe_gruppo_misField;
            }
            set {
                this.classe_gruppo_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TipologiaPdR tipo_pdr {
            get {
                return this.tipo_pdrField;
            }
            set {
                this.tipo_pdrField = value;
            }
        }
    }
}
