namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatiTecniciVer : PdrMatr
    {
        private string segn_misField;
        private OnOff sost_misField;
        private string data_sostituzioneField;
        private string matr_nuovo_misField;
        private string segn_nuovo_misField;
        private string classe_nuovo_misField;
        private string n_cifre_nuovo_misField;
        private string anno_fabb_nuovo_misField;
        private string cause_labField;
        private string data_verificaField;
        private string rif_resocontoField;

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
        public OnOff sost_mis
        {
            get
            {
                return this.sost_misField;
            }
            set
            {
                this.sost_misField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_sostituzione
        {
            get
            {
                return this.data_sostituzioneField;
            }
            set
            {
                this.data_sostituzioneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matr_nuovo_mis
        {
            get
            {
                return this.matr_nuovo_misField;
            }
            set
            {
                this.matr_nuovo_misField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_nuovo_mis
        {
            get
            {
                return this.segn_nuovo_misField;
            }
            set
            {
                this.segn_nuovo_misField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classe_nuovo_mis
        {
            get
            {
                return this.classe_nuovo_misField;
            }
            set
            {
                this.classe_nuovo_misField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string n_cifre_nuovo_mis
        {
            get
            {
                return this.n_cifre_nuovo_misField;
            }
            set
            {
                this.n_cifre_nuovo_misField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string anno_fabb_nuovo_mis
        {
            get
            {
                return this.anno_fabb_nuovo_misField;
            }
            set
            {
                this.anno_fabb_nuovo_misField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cause_lab
        {
            get
            {
                return this.cause_labField;
            }
            set
            {
                this.cause_labField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_verifica
        {
            get
            {
                return data_verificaField;
            }
            set
            {
                data_verificaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rif_resoconto
        {
            get
            {
                return rif_resocontoField;
            }
            set
            {
                rif_resocontoField = value;
            }
        }
    }
}
