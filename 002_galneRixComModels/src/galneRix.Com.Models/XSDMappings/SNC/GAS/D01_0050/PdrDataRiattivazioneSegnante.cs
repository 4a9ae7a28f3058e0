namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050 {
    using System.Xml.Serialization;
    
    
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
}
