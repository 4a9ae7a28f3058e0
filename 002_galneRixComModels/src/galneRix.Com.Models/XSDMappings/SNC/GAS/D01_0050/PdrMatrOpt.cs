namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciR01))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciPrel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataRiattivazioneSegnante))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataAttivazione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrMatOptPotTotale))]
    public partial class PdrMatrOpt : PdrBase {
        
        private string matr_misField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matr_mis {
            get {
                return this.matr_misField;
            }
            set {
                this.matr_misField = value;
            }
        }
    }
}
