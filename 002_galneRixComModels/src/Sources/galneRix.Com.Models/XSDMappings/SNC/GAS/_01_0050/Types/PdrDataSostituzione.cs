namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdrDataSostituzione : PdrMatr
    {

        private string anno_fabb_misField;

        private string data_prev_sostField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string anno_fabb_mis
        {
            get
            {
                return this.anno_fabb_misField;
            }
            set
            {
                this.anno_fabb_misField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_prev_sost
        {
            get
            {
                return this.data_prev_sostField;
            }
            set
            {
                this.data_prev_sostField = value;
            }
        }
    }
}
