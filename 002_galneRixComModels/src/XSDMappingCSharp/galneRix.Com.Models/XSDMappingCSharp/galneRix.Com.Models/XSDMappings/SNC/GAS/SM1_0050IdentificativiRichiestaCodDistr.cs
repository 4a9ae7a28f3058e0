namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0050
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrRicezione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrAcc))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrAppuntamento))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentificativiRichiestaCodDistr : IdentificativiRichiestaCodUtente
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
