namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050 {
    using System.Xml.Serialization;
    
    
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
}
