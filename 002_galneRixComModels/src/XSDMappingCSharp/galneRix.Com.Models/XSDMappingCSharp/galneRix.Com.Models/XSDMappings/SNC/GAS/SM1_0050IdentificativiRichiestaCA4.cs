namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0050
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentificativiRichiestaCA4 : IdentificativiRichiestaCodDistrOptDec
    {

        private MotivazioneRichiesta motivazioneField;

        private string piva_utente_precField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MotivazioneRichiesta motivazione
        {
            get
            {
                return this.motivazioneField;
            }
            set
            {
                this.motivazioneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string piva_utente_prec
        {
            get
            {
                return this.piva_utente_precField;
            }
            set
            {
                this.piva_utente_precField = value;
            }
        }
    }
}
