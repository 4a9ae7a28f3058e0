namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatiTecniciPrelAtt : PdrMatr {
        
        private TipologiaPdR tipo_pdrField;
        
        private string n_cifre_misField;
        
        private string classe_gruppo_misField;
        
        private string anno_fabb_misField;
        
        private string segn_mis_avvioField;
        
        private object[] itemsField;

        private ItemsChoiceType1[] itemsElementNameField;

        private TipoAccessibilita acc_misField;

        private bool acc_misFieldSpecified;

        private string cod_profilo_prelField;
        
        private string cod_remiField;
        
        private double press_misuraField;

        private bool press_misuraFieldSpecified;

        private double max_prelievo_oraField;
        
        private ProfiloPrelievo prelievoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TipologiaPdR tipo_pdr {
            get {
                return this.tipo_pdrField;
            }
            set {
                this.tipo_pdrField = value;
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
        public string segn_mis_avvio {
            get {
                return this.segn_mis_avvioField;
            }
            set {
                this.segn_mis_avvioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("coeff_corr", typeof(double), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("matr_conv", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("n_cifre_conv", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("segn_conv", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TipoAccessibilita acc_mis {
            get {
                return this.acc_misField;
            }
            set {
                this.acc_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acc_misSpecified {
            get {
                return this.acc_misFieldSpecified;
            }
            set {
                this.acc_misFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_profilo_prel {
            get {
                return this.cod_profilo_prelField;
            }
            set {
                this.cod_profilo_prelField = value;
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
        public double press_misura {
            get {
                return this.press_misuraField;
            }
            set {
                this.press_misuraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool press_misuraSpecified {
            get {
                return this.press_misuraFieldSpecified;
            }
            set {
                this.press_misuraFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double max_prelievo_ora {
            get {
                return this.max_prelievo_oraField;
            }
            set {
                this.max_prelievo_oraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProfiloPrelievo Prelievo {
            get {
                return this.prelievoField;
            }
            set {
                this.prelievoField = value;
            }
        }
    }
}
