namespace galneRix.Com.Models.XSDMappings.SNC.GAS.PN1_0150
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Prestazione
    {

        private string esitoField;

        private string noteField;

        private string atti_autorizzativiField;

        private string rif_preventivoField;

        private PrestazioneIdentificativiRichiesta[] identificativiRichiestaField;

        private string cod_servizioField;

        private string cod_flussoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Esito
        {
            get
            {
                return this.esitoField;
            }
            set
            {
                this.esitoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string note
        {
            get
            {
                return this.noteField;
            }
            set
            {
                this.noteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string atti_autorizzativi
        {
            get
            {
                return this.atti_autorizzativiField;
            }
            set
            {
                this.atti_autorizzativiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rif_preventivo
        {
            get
            {
                return this.rif_preventivoField;
            }
            set
            {
                this.rif_preventivoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IdentificativiRichiesta", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrestazioneIdentificativiRichiesta[] IdentificativiRichiesta
        {
            get
            {
                return this.identificativiRichiestaField;
            }
            set
            {
                this.identificativiRichiestaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cod_servizio
        {
            get
            {
                return this.cod_servizioField;
            }
            set
            {
                this.cod_servizioField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cod_flusso
        {
            get
            {
                return this.cod_flussoField;
            }
            set
            {
                this.cod_flussoField = value;
            }
        }
    }
}
