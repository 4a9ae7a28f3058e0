namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0050
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentificativiRichiestaCodDistrAcc : IdentificativiRichiestaCodDistr
    {

        private string data_accertField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_accert
        {
            get
            {
                return this.data_accertField;
            }
            set
            {
                this.data_accertField = value;
            }
        }
    }
}
