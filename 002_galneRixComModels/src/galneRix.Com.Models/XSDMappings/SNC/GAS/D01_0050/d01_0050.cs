namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Prestazione {
        
        private IdentificativiRichiestaCodUtente identificativiRichiestaField;
        
        private ClienteFinaleNoCF clienteFinaleField;
        
        private FornituraImm fornituraField;
        
        private PdrMatr datiTecniciField;
        
        private string data_decoField;

        private string noteField;
        
        private string cod_servizioField;
        
        private string cod_flussoField;
        
        public Prestazione() {
            this.cod_servizioField = "D01";
            this.cod_flussoField = "0050";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentificativiRichiestaCodUtente IdentificativiRichiesta {
            get {
                return this.identificativiRichiestaField;
            }
            set {
                this.identificativiRichiestaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ClienteFinaleNoCF ClienteFinale {
            get {
                return this.clienteFinaleField;
            }
            set {
                this.clienteFinaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FornituraImm Fornitura {
            get {
                return this.fornituraField;
            }
            set {
                this.fornituraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PdrMatr DatiTecnici {
            get {
                return this.datiTecniciField;
            }
            set {
                this.datiTecniciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_deco {
            get {
                return this.data_decoField;
            }
            set {
                this.data_decoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cod_servizio {
            get {
                return this.cod_servizioField;
            }
            set {
                this.cod_servizioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cod_flusso {
            get {
                return this.cod_flussoField;
            }
            set {
                this.cod_flussoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodUtentePrior))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaAtt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaAtt40))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodPrev))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrOpt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrOptDec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCA4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrCA))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrCAPrior))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrOptCodPrev))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrRicezione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrAcc))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrAppuntamento))]
    public class IdentificativiRichiestaCodUtente : IdentificativiRichiestaBase {
        
        private string cod_prat_utenteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_prat_utente {
            get {
                return this.cod_prat_utenteField;
            }
            set {
                this.cod_prat_utenteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrOnly))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaMeseComp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodUtente))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodUtentePrior))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaAtt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaAtt40))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodPrev))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrOpt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrOptDec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCA4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrCA))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrCAPrior))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrOptCodPrev))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrRicezione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrAcc))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrAppuntamento))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaPratAtt))]
    public class IdentificativiRichiestaBase {
        
        private string piva_utenteField;
        
        private string piva_distrField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string piva_utente {
            get {
                return this.piva_utenteField;
            }
            set {
                this.piva_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string piva_distr {
            get {
                return this.piva_distrField;
            }
            set {
                this.piva_distrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Prelievo {
        
        private ProfiloPrelievo profiloField;

        private string prel_annuo_prevField;

        private double pot_max_ricField;
        
        private double pot_tot_instField;
        
        private bool pot_tot_instFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProfiloPrelievo Profilo {
            get {
                return this.profiloField;
            }
            set {
                this.profiloField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string prel_annuo_prev {
            get {
                return this.prel_annuo_prevField;
            }
            set {
                this.prel_annuo_prevField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double pot_max_ric {
            get {
                return this.pot_max_ricField;
            }
            set {
                this.pot_max_ricField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double pot_tot_inst {
            get {
                return this.pot_tot_instField;
            }
            set {
                this.pot_tot_instField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pot_tot_instSpecified {
            get {
                return this.pot_tot_instFieldSpecified;
            }
            set {
                this.pot_tot_instFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProfiloPrelievo {
        
        private CategoriaUso cat_usoField;
        
        private ClassePrelievo classe_prelievoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CategoriaUso cat_uso {
            get {
                return this.cat_usoField;
            }
            set {
                this.cat_usoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ClassePrelievo classe_prelievo {
            get {
                return this.classe_prelievoField;
            }
            set {
                this.classe_prelievoField = value;
            }
        }
    }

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
    public class PdrBase {
        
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
    public class PdrREMI : PdrBase {
        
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
    public class PdrREMIInt : PdrREMI {
        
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
}
