namespace galneRix.Com.Models.XSDMappings.SNC.GAS.E01_0150 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PrestazioneDatiTecnici {
        
        private string data_esecuzioneField;
        
        private string acc_misField;
        
        private string matr_misField;
        
        private string matr_convField;
        
        private string segn_misField;
        
        private string segn_convField;
        
        private string cod_remiField;
        
        private string stato_misField;
        
        private string sost_misField;
        
        private string matr_nuovo_misField;
        
        private string n_cifre_nuovo_misField;
        
        private string classe_nuovo_misField;
        
        private string anno_fabb_nuovo_misField;
        
        private string stato_nuovo_misField;
        
        private string segn_nuovo_misField;
        
        private string sost_convField;
        
        private string matr_nuovo_convField;
        
        private string segn_nuovo_convField;
        
        private PrestazioneDatiTecniciPdR[] pdRField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_esecuzione {
            get {
                return this.data_esecuzioneField;
            }
            set {
                this.data_esecuzioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acc_mis {
            get {
                return this.acc_misField;
            }
            set {
                this.acc_misField = value;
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
        public string cod_remi {
            get {
                return this.cod_remiField;
            }
            set {
                this.cod_remiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stato_mis {
            get {
                return this.stato_misField;
            }
            set {
                this.stato_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sost_mis {
            get {
                return this.sost_misField;
            }
            set {
                this.sost_misField = value;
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
        public string n_cifre_nuovo_mis {
            get {
                return this.n_cifre_nuovo_misField;
            }
            set {
                this.n_cifre_nuovo_misField = value;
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
        public string stato_nuovo_mis {
            get {
                return this.stato_nuovo_misField;
            }
            set {
                this.stato_nuovo_misField = value;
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
        public string sost_conv {
            get {
                return this.sost_convField;
            }
            set {
                this.sost_convField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matr_nuovo_conv {
            get {
                return this.matr_nuovo_convField;
            }
            set {
                this.matr_nuovo_convField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_nuovo_conv {
            get {
                return this.segn_nuovo_convField;
            }
            set {
                this.segn_nuovo_convField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PdR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrestazioneDatiTecniciPdR[] PdR {
            get {
                return this.pdRField;
            }
            set {
                this.pdRField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PrestazioneDatiTecniciPdR {
        
        private string cod_pdrField;
        
        private string stato_pdre01Field;
        
        private PrestazioneDatiTecniciPdRFornitura[] fornituraField;
        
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
        public string stato_pdre01 {
            get {
                return this.stato_pdre01Field;
            }
            set {
                this.stato_pdre01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Fornitura", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrestazioneDatiTecniciPdRFornitura[] Fornitura {
            get {
                return this.fornituraField;
            }
            set {
                this.fornituraField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PrestazioneDatiTecniciPdRFornitura {
        
        private string toponimoField;
        
        private string viaField;
        
        private string civField;
        
        private string capField;
        
        private string istatField;
        
        private string comuneField;
        
        private string provField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string toponimo {
            get {
                return this.toponimoField;
            }
            set {
                this.toponimoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string via {
            get {
                return this.viaField;
            }
            set {
                this.viaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string civ {
            get {
                return this.civField;
            }
            set {
                this.civField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cap {
            get {
                return this.capField;
            }
            set {
                this.capField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string istat {
            get {
                return this.istatField;
            }
            set {
                this.istatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string comune {
            get {
                return this.comuneField;
            }
            set {
                this.comuneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prov {
            get {
                return this.provField;
            }
            set {
                this.provField = value;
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
