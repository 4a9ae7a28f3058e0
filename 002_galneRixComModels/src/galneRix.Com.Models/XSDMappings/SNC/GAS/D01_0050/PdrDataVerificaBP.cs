namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050 {
    using System.Xml.Serialization;
    
    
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
}
