namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0050
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrOptDec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCA4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrCA))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrCAPrior))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrOptCodPrev))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentificativiRichiestaCodDistrOpt : IdentificativiRichiestaCodUtente
    {

        private string cod_prat_distrField;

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
