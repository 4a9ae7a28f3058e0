namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdrDataAttivazione : PdrDataRiattivazioneSegnante {
        
        private string anno_fabb_misField;
        
        private string matr_convField;
        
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
        public string matr_conv {
            get {
                return this.matr_convField;
            }
            set {
                this.matr_convField = value;
            }
        }
    }
}
