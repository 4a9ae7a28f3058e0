namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatiTecniciPrel : PdrMatrOpt
    {
        private TipologiaPdR tipo_pdrField;

        private Prelievo profiloField;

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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Prelievo Profilo
        {
            get
            {
                return this.profiloField;
            }
            set
            {
                this.profiloField = value;
            }
        }
    }
}
