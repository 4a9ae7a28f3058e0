namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdrDataAnnullamento : PdrBase {
        
        private string data_annulField;
        
        private string causale_annulField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_annul {
            get {
                return this.data_annulField;
            }
            set {
                this.data_annulField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string causale_annul {
            get {
                return this.causale_annulField;
            }
            set {
                this.causale_annulField = value;
            }
        }
    }
}
