namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0050
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentificativiRichiestaCodDistrAppuntamento : IdentificativiRichiestaCodDistr
    {

        private string codice_appuntamentoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codice_appuntamento
        {
            get
            {
                return this.codice_appuntamentoField;
            }
            set
            {
                this.codice_appuntamentoField = value;
            }
        }
    }
}
