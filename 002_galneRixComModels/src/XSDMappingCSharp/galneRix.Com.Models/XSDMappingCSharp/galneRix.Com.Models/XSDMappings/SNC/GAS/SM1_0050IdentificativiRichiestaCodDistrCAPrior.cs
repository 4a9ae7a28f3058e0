namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0050
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentificativiRichiestaCodDistrCAPrior : IdentificativiRichiestaCodDistrCA
    {

        private double prioritaField;

        private bool prioritaFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double priorita
        {
            get
            {
                return this.prioritaField;
            }
            set
            {
                this.prioritaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prioritaSpecified
        {
            get
            {
                return this.prioritaFieldSpecified;
            }
            set
            {
                this.prioritaFieldSpecified = value;
            }
        }
    }
}
