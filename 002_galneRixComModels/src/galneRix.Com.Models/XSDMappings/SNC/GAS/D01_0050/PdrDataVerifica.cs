namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050 {
    using System.Xml.Serialization;
    
    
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
}
