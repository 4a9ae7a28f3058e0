namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatiTecniciSwitchPdr : PdrMatr
    {

        private string classe_gruppo_misField;

        private TipologiaPdR tipo_pdrField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classe_gruppo_mis
        {
            get
            {
                return this.classe_gruppo_misField;
            }
            set
            {
                this.classe_gruppo_misField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TipologiaPdR tipo_pdr
        {
            get
            {
                return this.tipo_pdrField;
            }
            set
            {
                this.tipo_pdrField = value;
            }
        }
    }
}
