namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatiTecniciVerMin : PdrMatr
    {

        private string data_verificaField;

        private string segn_verificaField;

        private string segn_convField;

        private string rif_resocontoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_verifica
        {
            get
            {
                return this.data_verificaField;
            }
            set
            {
                this.data_verificaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_verifica
        {
            get
            {
                return this.segn_verificaField;
            }
            set
            {
                this.segn_verificaField = value;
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
        public string rif_resoconto
        {
            get
            {
                return this.rif_resocontoField;
            }
            set
            {
                this.rif_resocontoField = value;
            }
        }
    }
}
