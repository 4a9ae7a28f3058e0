namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0150 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Prestazione {
        
        private string esitoField;
        
        private PrestazioneIdentificativiRichiesta[] identificativiRichiestaField;
        
        private PrestazioneDatiTecnici[] datiTecniciField;
        
        private string cod_servizioField;
        
        private string cod_flussoField;

        private string noteField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IdentificativiRichiesta", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrestazioneIdentificativiRichiesta[] IdentificativiRichiesta {
            get {
                return this.identificativiRichiestaField;
            }
            set {
                this.identificativiRichiestaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DatiTecnici", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrestazioneDatiTecnici[] DatiTecnici {
            get {
                return this.datiTecniciField;
            }
            set {
                this.datiTecniciField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PrestazioneIdentificativiRichiesta {
        
        private string piva_utenteField;
        
        private string piva_distrField;
        
        private string cod_prat_utenteField;
        
        private string cod_prat_distrField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_prat_utente {
            get {
                return this.cod_prat_utenteField;
            }
            set {
                this.cod_prat_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_prat_distr {
            get {
                return this.cod_prat_distrField;
            }
            set {
                this.cod_prat_distrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PrestazioneDatiTecnici {
        
        private string cod_pdrField;
        
        private string matr_misField;
        
        private string matr_convField;
        
        private string data_disattivazioneField;
        
        private string segn_misField;
        
        private string segn_convField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_pdr {
            get {
                return this.cod_pdrField;
            }
            set {
                this.cod_pdrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matr_mis {
            get {
                return this.matr_misField;
            }
            set {
                this.matr_misField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_disattivazione {
            get {
                return this.data_disattivazioneField;
            }
            set {
                this.data_disattivazioneField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class NewDataSet {
        private Prestazione[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Prestazione")]
        public Prestazione[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
