namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdrDataSospensione : PdrMatr
    {
        private string data_sospensioneField;

        private string segn_misField;

        private string segn_convField;

        private StatoContatoreSosp stato_misField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_sospensione
        {
            get
            {
                return this.data_sospensioneField;
            }
            set
            {
                this.data_sospensioneField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_mis
        {
            get
            {
                return this.segn_misField;
            }
            set
            {
                this.segn_misField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_conv
        {
            get
            {
                return this.segn_convField;
            }
            set
            {
                this.segn_convField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StatoContatoreSosp stato_mis
        {
            get
            {
                return this.stato_misField;
            }
            set
            {
                this.stato_misField = value;
            }
        }
    }
}
