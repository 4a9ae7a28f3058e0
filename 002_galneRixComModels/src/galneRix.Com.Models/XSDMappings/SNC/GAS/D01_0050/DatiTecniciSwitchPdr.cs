namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050 {
    using System.Xml.Serialization;
    
    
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
