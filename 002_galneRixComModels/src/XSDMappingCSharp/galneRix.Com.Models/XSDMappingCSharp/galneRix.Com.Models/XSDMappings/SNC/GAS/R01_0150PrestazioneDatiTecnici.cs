namespace galneRix.Com.Models.XSDMappings.SNC.GAS.R01_0150
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class PrestazioneDatiTecnici
    {

        private string cod_pdrField;

        private string matr_misField;

        private string matr_convField;

        private string data_attivazioneField;

        private string segn_misField;

        private string segn_convField;

        private string tipo_letturaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_pdr
        {
            get
            {
                return this.cod_pdrField;
            }
            set
            {
                this.cod_pdrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matr_mis
        {
            get
            {
                return this.matr_misField;
            }
            set
            {
                this.matr_misField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matr_conv
        {
            get
            {
                return this.matr_convField;
            }
            set
            {
                this.matr_convField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_attivazione
        {
            get
            {
                return this.data_attivazioneField;
            }
            set
            {
                this.data_attivazioneField = value;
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
        public string tipo_lettura
        {
            get
            {
                return this.tipo_letturaField;
            }
            set
            {
                this.tipo_letturaField = value;
            }
        }
    }
}
