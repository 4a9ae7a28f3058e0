namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdrDataAttivazioneInstallazione : PdrMatr
    {
        private string segn_misField;

        private string data_attivazioneField;

        private string matr_convField;

        private string segn_convField;

        private OnOff inst_misField;

        private OnOff inst_convField;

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
        public OnOff inst_mis
        {
            get
            {
                return this.inst_misField;
            }
            set
            {
                this.inst_misField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OnOff inst_conv
        {
            get
            {
                return this.inst_convField;
            }
            set
            {
                this.inst_convField = value;
            }
        }
    }
}
