namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0050
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentificativiRichiestaAtt40 : IdentificativiRichiestaAtt
    {

        private string cod_prat_prec_distrField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_prat_prec_distr
        {
            get
            {
                return this.cod_prat_prec_distrField;
            }
            set
            {
                this.cod_prat_prec_distrField = value;
            }
        }
    }
}
