namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdrDataSospensioneRimozione : PdrMatr {
        
        private string data_sospensioneField;
        
        private string segn_misField;
        
        private string segn_convField;
        
        private OnOff rimoz_misField;
        
        private OnOff rimoz_convField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_sospensione {
            get {
                return this.data_sospensioneField;
            }
            set {
                this.data_sospensioneField = value;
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
        public OnOff rimoz_mis {
            get {
                return this.rimoz_misField;
            }
            set {
                this.rimoz_misField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OnOff rimoz_conv {
            get {
                return this.rimoz_convField;
            }
            set {
                this.rimoz_convField = value;
            }
        }
    }
}
