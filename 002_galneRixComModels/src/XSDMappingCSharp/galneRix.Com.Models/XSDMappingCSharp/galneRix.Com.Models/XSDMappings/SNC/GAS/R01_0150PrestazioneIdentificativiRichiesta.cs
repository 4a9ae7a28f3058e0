namespace galneRix.Com.Models.XSDMappings.SNC.GAS.R01_0150
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class PrestazioneIdentificativiRichiesta
    {

        private string piva_utenteField;

        private string piva_distrField;

        private string cod_prat_utenteField;

        private string cod_prat_distrField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string piva_utente
        {
            get
            {
                return this.piva_utenteField;
            }
            set
            {
                this.piva_utenteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string piva_distr
        {
            get
            {
                return this.piva_distrField;
            }
            set
            {
                this.piva_distrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_prat_utente
        {
            get
            {
                return this.cod_prat_utenteField;
            }
            set
            {
                this.cod_prat_utenteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_prat_distr
        {
            get
            {
                return this.cod_prat_distrField;
            }
            set
            {
                this.cod_prat_distrField = value;
            }
        }
    }
}
