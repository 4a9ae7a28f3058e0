namespace galneRix.Com.Models.XSDMappings.SNC.GAS.E01_0150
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

        private PrestazioneIdentificativiRichiesta[] identificativiRichiestaField;

        private PrestazioneDatiTecnici[] datiTecniciField;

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
        [System.Xml.Serialization.XmlElementAttribute("DatiTecnici", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrestazioneDatiTecnici[] DatiTecnici
        {
            get
            {
                return this.datiTecniciField;
            }
            set
            {
                this.datiTecniciField = value;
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
    }
}
