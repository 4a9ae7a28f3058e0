namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataVerifica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataVerificaBP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciVerMin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciVer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciVolt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciSwitchVendUsc))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciSwitchPdr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciPrelAtt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataAttivazioneInstallazione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataSospensioneRimozione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataSospensione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataSostituzione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataDisattivazioneSegnante))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrMatrConv))]
    public partial class PdrMatr : PdrBase {
        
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
